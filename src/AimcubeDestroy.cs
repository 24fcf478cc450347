/*
 * Destroys this object once a collider tagged Player enters its trigger.
 */
using UnityEngine;

public class AimcubeDestroy : MonoBehaviour {

	void OnTriggerEnter(Collider col){
		
		
		if (col.gameObject.tag == "Player") {
			Destroy (gameObject);
		}
	}
}
