/*
 * Clicking this object's collider loads the scene named help_1.
 */
using UnityEngine;

public class h_1 : MonoBehaviour {

	public virtual void OnMouseDown ()
	{
		Application.LoadLevel("help_1");
	}

	public virtual void Main ()
	{
	}
}
