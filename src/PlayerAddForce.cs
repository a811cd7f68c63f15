using UnityEngine;

public class PlayerAddForce : MonoBehaviour
{
	public void AddImpulse(Vector2 impulse)
	{
		rigidbody2D.velocity = new Vector2(rigidbody2D.velocity.x + impulse.x, rigidbody2D.velocity.y + impulse.y);
	}
}
