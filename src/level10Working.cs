using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class level10Working : MonoBehaviour
{
	public GameObject buttonToEnter;

	public GameObject playerCar;

	public GameObject dummyCar;

	public GameObject rccCam;

	public GameObject simplCam;

	public GameObject TruckCAm;

	public GameObject instPanel;

	public GameObject ParticlSystm;

	public GameObject Panel;

	public Animator panelAnim;

	public GameObject roller1;

	public GameObject roller2;

	public GameObject roller3;

	public GameObject dirt1;

	public GameObject dirt2;

	public GameObject dirt3;

	public GameObject dirt4;

	public GameObject winPanl;

	public GameObject dirtGameObj;

	public GameObject carControl;

	private void Start()
	{
	}

	private void OnTriggerEnter(Collider other)
	{
		// Only entering is handled, so the button stays visible after the player leaves, until
		// RealGame hides it.
		if (other.gameObject.tag == "Player")
		{
			buttonToEnter.SetActive(true);
		}
	}

	public void onClickEnterBtn()
	{
		Panel.SetActive(true);
		// Panel shows at once, the fade flag is set at 0.2 s and cleared at 2.6 s, and the scene
		// swap also runs at 2.6 s.
		Invoke("fadeIn", 0.2f);
		Invoke("fadeOut", 2.6f);
		Invoke("RealGame", 2.6f);
	}

	private void fadeIn()
	{
		panelAnim.SetBool("FadeIn", true);
	}

	private void fadeOut()
	{
		panelAnim.SetBool("FadeIn", false);
	}

	public void RealGame()
	{
		TruckCAm.SetActive(false);
		playerCar.SetActive(false);
		dummyCar.SetActive(true);
		dummyCar.transform.localPosition = new Vector3(54.16f, 95.15f, 1146.05f);
		dummyCar.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
		dirtGameObj.SetActive(true);
		rccCam.SetActive(false);
		simplCam.SetActive(true);
		carControl.SetActive(false);
		instPanel.SetActive(true);
		buttonToEnter.SetActive(false);
		Panel.SetActive(false);
	}

	public void onClickPayBtn()
	{
		instPanel.SetActive(false);
		ParticlSystm.SetActive(true);
		roller1.GetComponent<RotateScript>().enabled = true;
		roller2.GetComponent<RotateScript>().enabled = true;
		roller3.GetComponent<newRotation>().enabled = true;
		StartCoroutine("washing");
	}

	private IEnumerator washing()
	{
		// The delays add up: the dirt objects go at 3, 6, 8 and 10 s after the pay click, and
		// winScript is enabled at 13 s.
		yield return new WaitForSeconds(3f);
		dirt1.SetActive(false);
		yield return new WaitForSeconds(3f);
		dirt2.SetActive(false);
		yield return new WaitForSeconds(2f);
		dirt3.SetActive(false);
		yield return new WaitForSeconds(2f);
		dirt4.SetActive(false);
		yield return new WaitForSeconds(3f);
		GetComponent<winScript>().enabled = true;
	}
}
