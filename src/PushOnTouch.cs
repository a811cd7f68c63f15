/*
 * Pushes objects tagged pushTag that touch it, by collision or trigger, with an impulse of
 * pushForce through PlayerAddForce.
 */
using UnityEngine;

public class PushOnTouch : MonoBehaviour {

	public string pushTag = "Player";
	public float pushForce = 20;

	void OnCollisionEnter2D(Collision2D col)
	{
		PushObjectIfTagMatch(col.gameObject);

	}

	void OnTriggerEnter2D(Collider2D col)
	{
		PushObjectIfTagMatch(col.gameObject);
	}

	void PushObjectIfTagMatch(GameObject obj) {

		if (pushTag == obj.tag) {

			PlayerAddForce target = obj.GetComponent<PlayerAddForce>();

			if (target != null && target.rigidbody2D != null) {
				Vector2 dir = (target.transform.position - transform.position);
				// Targets well below get a flat push; slightly below get lifted, e.g. (1, -0.2)
				// becomes (1, 2).
				if(dir.y <= -0.5f) {
					dir.y = 0;
				}
				else if(dir.y <= 0) {
					dir.y = 2;
				}

				target.AddImpulse(dir.normalized * pushForce);
			}
		}
	}
	
}
