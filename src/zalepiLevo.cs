/*
 * On each enable, snaps this object's x to the screen's left edge, keeping y and z.
 */
using UnityEngine;
public class zalepiLevo : MonoBehaviour
{
	public Camera GlavnaKamera;
	private float xPoz; 

	void OnEnable ()
	{
		// Pixel x 0 is the left edge.
		xPoz = GlavnaKamera.ScreenToWorldPoint(new Vector3(0,0,0)).x; 
		transform.position = new Vector3(xPoz,transform.position.y,transform.position.z);
	}
}
