using UnityEngine;

public class time : MonoBehaviour {
	
	public float allTime=50;
	public float countTime;
	public UILabel Label;
	
	// Use this for initialization
	void Start () {
		
		// Turns the duration into an end time counted from Start.
		allTime = allTime + Time.time;
		
	}
	
	void FixedUpdate () {
		
		countTime = allTime-Time.time;
		Label.text = ("Time : " + countTime.ToString("f0"));
		if (countTime <= 0){
			
			// Removes only this component; the label keeps its last value.
			Destroy(this);
			
		}
			
	}
}
