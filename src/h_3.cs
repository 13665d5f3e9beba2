/*
 * Clicking this object's collider loads the scene named help_3.
 */
using UnityEngine;

public class h_3 : MonoBehaviour {

	public virtual void OnMouseDown ()
	{
		Application.LoadLevel("help_3");
	}

	public virtual void Main ()
	{
	}
}
