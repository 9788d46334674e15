/*
 * Reads the saved Score1 float at scene start and shows it each frame as "Score: N" text.
 */
using UnityEngine;
using UnityEngine.UI;

public class Ponto_Final : MonoBehaviour {
	
	
	public float scores;
	private Text texto; 
	
	void Start () {
		scores = PlayerPrefs.GetFloat ("Score1");
	}
	
	void Update () {
		
		texto = gameObject.GetComponent<Text>(); 
		texto.text = "Score: " + scores.ToString(); 
		
	}
}
