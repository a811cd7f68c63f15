/*
 * Jump variant with jumpForce 20 that removes any Fly component in Setup and shows subtitle 1 when
 * it expires.
 */
using UnityEngine;

public class SuperJump : Jump
{
	
	public override void init(float timeActive)
	{
		base.init(timeActive, GetComponent<NormalJump>());
		// Borrows NormalJump's cloud prefab, since FixedUpdate instantiates the cloud field.
		cloud = GetComponent<NormalJump>().cloud;
        }

	protected override void Setup()
	{
		Fly fly = GetComponent<Fly>();
		
		// Disable Fly if it is active
		if(fly)
		{
			// DestroyImmediate removes Fly within this call rather than at frame end.
			DestroyImmediate(fly);
		}

		jumpForce = 20f;
	}

	protected override void DoJump ()
	{
		GetComponent<AudioSource>().Play();
		rigidbody2D.velocity = new Vector2 (rigidbody2D.velocity.x, rigidbody2D.velocity.y + jumpForce);
	}
    
	protected override void OnExpire ()
	{
		FindObjectOfType<SubtitleText>().ShowDenieing(1);
	}
}
