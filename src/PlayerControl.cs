using UnityEngine;

public class PlayerControl : MonoBehaviour
{
	// Set by the active Speed.
	public float maxSpeed = 5f;
	public bool grounded = false;
	// While true the player neither moves nor jumps.
	public bool disabled = false;

	void Update()
	{
		float move = Input.GetAxis("Horizontal");

		if(move != 0 && !disabled)
		{
			rigidbody2D.velocity = new Vector2(move * maxSpeed, rigidbody2D.velocity.y);
		}
	}

	public void ForceUpdate()
	{
		Update();
	}

	void OnCollisionEnter2D(Collision2D col)
	{
		if(col.gameObject.tag == "Ground") grounded = true;
	}

	void OnCollisionExit2D(Collision2D col)
	{
		if(col.gameObject.tag == "Ground") grounded = false;
	}
}
