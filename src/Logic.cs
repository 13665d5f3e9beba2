using UnityEngine;

// Cycles between a set of skyboxes and displays the current skybox name using GUIText

[System.Serializable]
public class Logic : MonoBehaviour {

	public Material[] skies; // the array of skyboxes
	public int currentMaterial; // the index of the current skybox
	public GUIText skyNameGuiText;

	public virtual void Start ()
	{
		// initialize
		currentMaterial = 0;
		// Assumes skies holds at least one material; an empty array throws here.
		RenderSettings.skybox = skies[currentMaterial];
		skyNameGuiText.text = skies[currentMaterial].name;
		// Cursor starts hidden and locked; escape in Update is the only path shown that releases it.
		Screen.showCursor = false;
		Screen.lockCursor = true;
	}

	public virtual void Update ()
	{
		// detect a toggle between skyboxes
		if (Input.GetButtonDown("Fire1"))
			ToggleMaterial();

		// jump also toggles between skyboxes
		if (Input.GetButtonDown("Jump"))
			ToggleMaterial();
		if (Input.GetKeyDown("escape"))
		{
			// Unlock cursor
			Screen.lockCursor = false;
			Screen.showCursor = true;
		}
	}

	public virtual void ToggleMaterial ()
	{
		// cycle through the array
		currentMaterial++;

		// if at the end of the array
		if (currentMaterial == skies.Length)
			currentMaterial = 0; // reset back to the start of the array

		// set active skybox
		RenderSettings.skybox = skies[currentMaterial];
		skyNameGuiText.text = skies[currentMaterial].name;
	}

	public virtual void Main ()
	{
	}
}
