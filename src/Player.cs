/*
 * Turns elapsed time into a countdown health shown by the BarDisplay on the same object: Awake
 * sets the deadline, and each FixedUpdate stores the seconds left and loads level "a" once it
 * falls below zero.
 */
using UnityEngine;


[System.Serializable]
public class Player : MonoBehaviour {

	
	public float maxHealth = 45;
	
	public int health = 45; 
	public BarDisplay healthBar;
	public int allTime = 45; 



	public virtual void Awake ()
	{
		healthBar = (BarDisplay) gameObject.GetComponent(typeof(BarDisplay));
		// automatically sets the BarScript for easy access
		
		allTime += (int)Time.time;
		 
	}
	
	

	public virtual void OnGUI ()
	{
		GUI.Label(new Rect( (Screen.width/2) -100, (Screen.height/2) ,200 ,20), string.Empty);
	}

	// FixedUpdate
	public virtual void FixedUpdate ()
	{

		// Awake at time 2 gives allTime 47; at time 30.6, result 16.4 truncates to health 16.
		float result = allTime - Time.time;
		
                         
        if(result != 0)
		{
		
		
		health = (int)result;
		
		// defeat logic
		if (health < 0)
		{
			Application.LoadLevel("a");
		}
		
		// clamp the max health
		if (health > maxHealth)
			health = (int)maxHealth;

		}

				
		// continuously update the BarScript
		healthBar.maxnum = maxHealth;
		healthBar.currentnum = health;
	}

	public virtual void Main ()
	{
	}
}
