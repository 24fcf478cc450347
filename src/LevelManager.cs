using UnityEngine;

public class LevelManager : MonoBehaviour
{       
    public GameObject[] LockImages; // All Lock GameObjects in Scene


    private void Start()
    {
        // If the Current Complete Level is Greater Than the Saved Last Level
        // then Assign the Current Level to the Last Level
        if(PlayerPrefs.GetInt("lockNumb") < PlayerPrefs.GetInt("CompleteLevel"))
        {
            // "lockNumb" only ever rises, so replaying an earlier level never relocks later ones.
            PlayerPrefs.SetInt("lockNumb",PlayerPrefs.GetInt("CompleteLevel"));
        }


        // For Every Level, Disable its Lock Gameobject if its Complete
        for (int i = 0; i < PlayerPrefs.GetInt("lockNumb"); i++)
        {
            // LockImages needs at least "lockNumb" entries, otherwise this throws
            // IndexOutOfRangeException.
            LockImages[i].SetActive(false);
        }
    }

}
