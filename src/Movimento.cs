using UnityEngine;

public class Movimento : MonoBehaviour {
		
	private Animator animator;
	public GameObject ball;
	float MaxSpeed = 8f;


	// Use this for initialization
	void Start () {
		animator = GetComponent<Animator> ();
	}
	
	void Update () {
		//Aqui é só a movimentação do boneco, com os setinhas para os lados. Nada demais...
		float move = Input.GetAxis ("Horizontal");
		// Only the horizontal velocity is replaced, and y is kept so gravity still applies. Full
		// input gives 8 units per second.
		rigidbody2D.velocity = new Vector2 (move*MaxSpeed, rigidbody2D.velocity.y);

		// The touched parameter mirrors Bola.anim on every frame.
		if (ball.GetComponent<Bola>().anim == true) { 
			animator.SetBool ("touched", true);
		} 
		if (ball.GetComponent<Bola>().anim == false) { 
				animator.SetBool ("touched", false);
		}
	}
}
