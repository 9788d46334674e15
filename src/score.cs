using UnityEngine;
using UnityEngine.UI;

public class score : MonoBehaviour {

	/// <summary>
	/// Bola adds one per hoop, and Update redraws the label every frame.
	/// </summary>
	public int dots = 0; 
	private Text texto; 
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		texto = gameObject.GetComponent<Text>(); 
		texto.text = "Score: " + dots.ToString(); 
		
	}
}
