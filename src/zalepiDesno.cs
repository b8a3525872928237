/*
 * On each enable, snaps this object's x to the screen's right edge, keeping y and z.
 */
using UnityEngine;

public class zalepiDesno : MonoBehaviour
{
	public Camera GlavnaKameran;
	private float xPoz;

	void OnEnable ()
	{
		// Screen.width is the right edge's pixel x.
		xPoz = GlavnaKameran.ScreenToWorldPoint(new Vector3(Screen.width,0,0)).x;
		transform.position = new Vector3(xPoz,transform.position.y,transform.position.z);
	}
}
