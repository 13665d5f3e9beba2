/*
 * Loads the winner scene when an object named Player enters this trigger.
 */
using UnityEngine;

public class winner : MonoBehaviour {

	public virtual void OnTriggerEnter (Collider other)
	{
		if (other.name == "Player") {
			Application.LoadLevel("winner");
		}
	}

	public virtual void Main ()
	{
	}
}
