/*
 * Handles the ball's trigger contacts. Touching a Belly sets anim until the ball leaves it.
 * Entering a Hoop destroys it, spawns another and adds a point; entering cannons saves text's
 * points as Score1 and loads GameOver.
 */
using UnityEngine;
using UnityEngine.UI;

public class Bola : MonoBehaviour {
	
	public PhysicsMaterial2D Bounce;
	public int forca;
	public GameObject hoop;
	GameObject Score;
	
	public bool anim = false;
	
	public GameObject text;
	
	private int score;
	public int dots = 0;
	private Text texto; 
	
	void Update () {
		Score = GameObject.FindWithTag("TextScore");
	}

	void OnTriggerEnter2D(Collider2D Entered){
		if (Entered.gameObject.tag == "Belly") {
			anim = true;		
		}
		if (Entered.gameObject.tag == "Hoop"){
			Destroy (Entered.gameObject);
			dots++;
		    // The new hoop gets x from -3.6 to 18.5 and y from 0 to 8.5.
		    Instantiate (hoop, new Vector3 (Random.Range (-3.6f, 18.5f), Random.Range (0f, 8.5f)), Quaternion.identity);
			Score.GetComponent<score> ().dots++;
		}
		if (Entered.gameObject.tag == "cannons") {
			score = text.GetComponent<score> ().dots;
			PlayerPrefs.SetFloat ("Score1", score);
			Application.LoadLevel ("GameOver");
		}
	}
	void OnTriggerExit2D(Collider2D colidir){
		if (colidir.gameObject.tag == "Belly"){
			anim = false;
		}
	}
}
