/*
 * Loads scene s_1 when an OnClick message reaches this object.
 */
using UnityEngine;

public class s_1 : MonoBehaviour {

	void OnClick () {
			
            Application.LoadLevel("s_1");
					
	}
}
