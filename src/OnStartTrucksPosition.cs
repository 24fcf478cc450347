using UnityEngine;


// This Script is Attached on Contact Grid Empty Gameobject
// This Script handles the Position of All Trucks
public class OnStartTrucksPosition : MonoBehaviour
{
    public GameObject truckL8; // HTV-812

    // Use this for initialization
    void Start()
    {
        // For Player to Drive From an Angle and then Play Garbage Pickup Level
        truckL8.SetActive(true);
        // Local coordinates, so this spot only holds while the truck keeps its current parent.
        truckL8.transform.localPosition = new Vector3(-623f, 3.3f, -281.2f);
        truckL8.transform.localEulerAngles = new Vector3(0, -90, 0);;

    }

    // Update is called once per frame
    void Update()
    {

    }


}
