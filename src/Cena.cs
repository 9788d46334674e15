using UnityEngine;

public class Cena : MonoBehaviour {
	
	public string Scene;
	
	/// <summary>
	/// Scene must name a scene included in the build settings.
	/// </summary>
	void OnMouseDown(){
		// Nessa funçãozinha, quando eu clicar no botão, vai passar pra determinada cena
		Application.LoadLevel(Scene);
	}
}
