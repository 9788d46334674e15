using UnityEngine;

public class Ranking : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}
	
	
	/// <summary>
	/// This draws nothing, so the component has no visible effect.
	/// </summary>
	void OnGUI(){
		//Ranking não foi implementado... 
	}
}
