/*
 * Loads scene s_4 when an OnClick message reaches this object.
 */
using UnityEngine;

public class s_4 : MonoBehaviour {

	void OnClick () {
			
            Application.LoadLevel("s_4");
					
	}
}
