/*
 * Loads scene s_2 when an OnClick message reaches this object.
 */
using UnityEngine;

public class s_2 : MonoBehaviour {

	void OnClick () {
			
            Application.LoadLevel("s_2");
					
	}
}
