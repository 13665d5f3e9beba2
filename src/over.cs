using UnityEngine;

public class over : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}

	void OnClick () {
			
			// Restore normal speed first, because timeScale persists across scene loads.
			Time.timeScale = 1;
			Application.LoadLevel("main_2");
					
	}
}
