using UnityEngine;

/// <summary>
/// Keeps its Animator disabled until the click handler turns it on, so playback starts with the
/// click.
/// </summary>
public class EnableAnim : MonoBehaviour {
	public GameObject Dum_truck;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void onClickAnim(){
		GetComponent<Animator> ().enabled = true;
			
	}
}
