/*
 * Clicking this object puts the credito sprite on imagem, moves seta to (5, -4), then destroys
 * itself.
 */
using UnityEngine;

public class Credito : MonoBehaviour {
		
	public GameObject imagem;
	public Sprite credito;
	public GameObject seta;
	
	void Start () {
	
	}
	
	void OnMouseDown() {
		imagem.GetComponent<SpriteRenderer>().sprite = credito;
		seta.transform.position = new Vector3 (5f, -4f);
		Destroy (this.gameObject);
	}
}
