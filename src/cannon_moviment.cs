using UnityEngine;
using System.Collections;

public class cannon_moviment : MonoBehaviour {
	
	public float NextTime;
	private float TimeTotheEnd;
	public bool Left;
	 
	void Start () {
		
	}
	// Não sei como, mas consigo fazer a ordem de movimentação dos canhões, mexe com isso e com isso.
	void Update () {
	
	
		// TimeTotheEnd starts at 0, so the first slide happens on the first frame.
		if (Time.timeSinceLevelLoad > TimeTotheEnd) {
			TimeTotheEnd = NextTime + Time.timeSinceLevelLoad;
			// Each slide holds for 5 seconds. If NextTime is under 5, slides overlap and their
			// offsets add up.
			StartCoroutine (Period (5)); 
	
		}
	
	}
	IEnumerator Period(int seconds){ 
		//Aqui eu mexo no transform, e depois volto a posição. É bem útil mesmo...
		if (Left == true) {
			// The return step undoes this same 4-unit offset.
			transform.position += new Vector3 (4f, 0f);
		}
		if (Left == false) {
			transform.position += new Vector3 (-4f, 0f);
		}
		yield return new WaitForSeconds (seconds); 
		if (Left == true) {
			transform.position += new Vector3 (-4f, 0f);
		} 
		if (Left == false) {
			transform.position += new Vector3(4f, 0f);
		}
		
		
	}
}
