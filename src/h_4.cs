/*
 * Clicking this object's collider loads the scene named help_4.
 */
using UnityEngine;

public class h_4 : MonoBehaviour {

	public virtual void OnMouseDown ()
	{
		Application.LoadLevel("help_4");
	}

	public virtual void Main ()
	{
	}
}
