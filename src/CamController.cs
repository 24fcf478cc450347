/*
 * Hides the assigned camera object one second after the scene starts, using a delayed coroutine.
 */
using UnityEngine;
using System.Collections;
public class CamController : MonoBehaviour
{
    public GameObject simPleCam;
    void Start()
    {
        StartCoroutine("camSetting");
    }
    IEnumerator camSetting()
    {
        yield return new WaitForSeconds(1);
        simPleCam.SetActive(false);
    }
}
