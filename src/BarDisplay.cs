using UnityEngine;

// displays a bar from an array of textures depending on percent of a current value against a maximum value
// this script handles all gui


[System.Serializable]
public class BarDisplay : MonoBehaviour {

	public float maxnum = 100f;
	public float currentnum = 100f;
	public Texture2D[] TextureList;
	public Rect barPosition = new Rect(0,0,200,200);
	
	// index into the texture array for the current value
	public virtual int GetPercent (float cur, float max)
	{
		// Scales the ratio onto texture indices; with 11 textures, 45 of 45 gives 10 and 9 gives 2.
		float pc = ((cur / max) * (TextureList.Length - 1));

		// Values strictly between 0 and 1 become 1 so a little remaining time still shows a step.
		if(!(pc >= 1) && !(pc <= 0))
			pc=1;
		return Mathf.RoundToInt(pc); // return to nearest
	}

	public virtual void OnGUI ()
	{
		// get the current percent
		int pc = GetPercent(currentnum, maxnum); // translates parameters into percentage out of maxnum
		print(pc);
		
		// clamp the value to the array
		if (pc > TextureList.Length - 1)
			pc = TextureList.Length - 1;
		if (pc < 0)
			pc = 0;

		// display the bar using currentnum/maxnum as a percentage
		GUI.DrawTexture(barPosition, TextureList[pc]);
	}

	public virtual void Main ()
	{
	}
}
