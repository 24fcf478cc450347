/*
 * Moves a crane from UI buttons. Each press method sets a flag and each release method clears it
 * and stops that axis's sound. Update acts on the flags every frame: X turns about y, Y slides
 * along local z, and Z stretches in y scale. Each motion loops its AudioSource while it runs.
 */
using UnityEngine;

public class truckcran : MonoBehaviour
{
	public GameObject X;
	public bool right;
	public bool left;
	public GameObject Y;
	public bool forw;
	public bool back;
	public GameObject Z;
	public bool up;
	public bool down;
	public AudioSource v1,v2,v3;
	/// <summary>
	/// Awake stores the instance here, so the last instance to wake is the one reached through
	/// truckcra.
	/// </summary>
	public static truckcran truckcra;
    // Use this for initialization
    void Start()
    {
	
		right = false;
		left = false;
		forw = false;
		back = false;
    }


	void Awake(){

		truckcra = this;
	}

	public void right1()
	{
		right = true;
	}
	public void left1()
	{
		left = true;
	}
	/// <summary>
	/// v1 is shared by right and left. Releasing either one stops the sound even if the other is
	/// still held.
	/// </summary>
	public void rightfalse()
	{
		right = false;
		v1.Stop ();
	}
	public void leftfalse()
	{
		left = false;
		v1.Stop ();
	}
	public void forward()
	{
		forw = true;
	}
	public void forwardfalse()
	{
		forw = false;
		v3.Stop ();
	}
	public void back1()
	{
		back = true;
	}
	public void backfalse()
	{
		back = false;
		v3.Stop ();
	}
	public void up1()
	{
		up = true;
	}
	public void upfalse()
	{
		up = false;
		v2.Stop ();
	}
	public void down1()
	{
		down = true;
	}
	public void downfalse()
	{
		down = false;
		v2.Stop ();
	}
	void awake(){
		
	}



    // Update is called once per frame
    void Update()
    {
		// Scale grows by 0.001 per frame, not per second. It stops at 0.0733 when the saved
		// LevelNum is 9, and at 0.02963833 otherwise, which includes a missing key read as 0. The
		// limit is checked before adding, so a value at the limit can rise 0.001 past it.
		if (up) {
			if (PlayerPrefs.GetInt ("LevelNum") == 9) {
				if (Z.transform.localScale.y <= 0.0733f) {
					
					Z.transform.localScale += new Vector3 (0, 0.001f, 0);
					Debug.Log ("uppppppppppppppp");
					if (!v2.isPlaying) {
						v2.Play ();
					}
				}
			} else {
				if (Z.transform.localScale.y <= 0.02963833f) {

					Z.transform.localScale += new Vector3 (0, 0.001f, 0);
					Debug.Log ("uppppppppppppppp");
					if (!v2.isPlaying) {
						v2.Play ();
					}
				}
			}
		}
		// Shrinking likewise checks before subtracting, so y scale can end up to 0.001 below
		// 0.009638321.
		if (down) {
			if (Z.transform.localScale.y >= 0.009638321f) {
				
				Z.transform.localScale -= new Vector3 (0, 0.001f, 0);
				Debug.Log ("downnnnnnnnnn");
				if (!v2.isPlaying) {
					v2.Play ();
				}
			}
		}
		// Translate moves in local space at 2 units per second and is stopped by the
		// localPosition.z limits.
		if(forw){
			if(Y.transform.localPosition.z<= 0.001232875f){
				Y.transform.Translate (Vector3.forward *Time.deltaTime*2f);
				Debug.Log ("forwardddddd");
				if (!v3.isPlaying) {
					v3.Play ();
				}
			}
		}
		if(back){
			if(Y.transform.localPosition.z > -0.0974f){
				Y.transform.Translate (Vector3.back *Time.deltaTime*2f);
				Debug.Log ("backkkkkkkkk");
				if (!v3.isPlaying) {
					v3.Play ();
				}
			}
		}
		// Turns 15 degrees per second about y. With both right and left held, the two rotations
		// cancel.
		if (right) {
			X.transform.Rotate (Vector3.up * Time.deltaTime*15f);
			if (!v1.isPlaying) {
				v1.Play ();
			}
		}
		if (left) {
			X.transform.Rotate (Vector3.down * Time.deltaTime*15f);
			if (!v1.isPlaying) {
				v1.Play ();
			}
		}
	}
}
