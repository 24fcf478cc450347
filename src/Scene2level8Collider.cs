/*
 * Shows btn while a collider tagged Player stays in this trigger; nothing here hides it.
 */
using UnityEngine;

public class Scene2level8Collider : MonoBehaviour
{
    public GameObject btn;
    private void OnTriggerStay(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            btn.SetActive(true);

        }
    }
}
