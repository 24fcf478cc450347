using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Car-wash task. Touching the trigger shows the enter button, the wash plays on a staged car, and
/// the task ends by enabling winScript.
/// </summary>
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
		if (other.gameObject.tag == "Player")
		{
			this.buttonToEnter.SetActive(true);
		}
	}

	public void onClickEnterBtn()
	{
		this.Panel.SetActive(true);
		// Invoke finds methods by name, so renaming fadeIn, fadeOut or RealGame silently stops
		// these calls. RealGame fires together with fadeOut at 2.6s, so the swap happens as the
		// fade starts to clear.
		base.Invoke("fadeIn", 0.2f);
		base.Invoke("fadeOut", 2.6f);
		base.Invoke("RealGame", 2.6f);
	}

	private void fadeIn()
	{
		this.panelAnim.SetBool("FadeIn", true);
	}

	private void fadeOut()
	{
		this.panelAnim.SetBool("FadeIn", false);
	}

	public void RealGame()
	{
		this.TruckCAm.SetActive(false);
		this.playerCar.SetActive(false);
		this.dummyCar.SetActive(true);
		this.dummyCar.transform.localPosition = new Vector3(54.16f, 95.15f, 1146.05f);
		this.dummyCar.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
		this.dirtGameObj.SetActive(true);
		this.rccCam.SetActive(false);
		this.simplCam.SetActive(true);
		this.carControl.SetActive(false);
		this.instPanel.SetActive(true);
		this.buttonToEnter.SetActive(false);
		this.Panel.SetActive(false);
	}

	public void onClickPayBtn()
	{
		this.instPanel.SetActive(false);
		this.ParticlSystm.SetActive(true);
		this.roller1.GetComponent<RotateScript>().enabled = true;
		this.roller2.GetComponent<RotateScript>().enabled = true;
		this.roller3.GetComponent<newRotation>().enabled = true;
		base.StartCoroutine("washing");
	}

	/// <summary>
	/// Dirt layers drop at 3, 6, 8 and 10 seconds, and the win script is enabled at 13 seconds.
	/// </summary>
	private IEnumerator washing()
	{
		yield return new WaitForSeconds(3f);
		this.dirt1.SetActive(false);
		yield return new WaitForSeconds(3f);
		this.dirt2.SetActive(false);
		yield return new WaitForSeconds(2f);
		this.dirt3.SetActive(false);
		yield return new WaitForSeconds(2f);
		this.dirt4.SetActive(false);
		yield return new WaitForSeconds(3f);
		// A winScript must sit on this same object, or GetComponent returns null and this line
		// throws.
		base.GetComponent<winScript>().enabled = true;
		yield break;
	}
}
