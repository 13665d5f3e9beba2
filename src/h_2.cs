/*
 * Clicking this object's collider loads the scene named help_2.
 */
using UnityEngine;

public class h_2 : MonoBehaviour {

	public virtual void OnMouseDown ()
	{
		Application.LoadLevel("help_2");
	}

	public virtual void Main ()
	{
	}
}
