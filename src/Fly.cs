using UnityEngine;

public class Fly : LimitedTimeComponent
{
	private PlayerControl player;

	public float flySpeed = 5f;

	public override void init(float timeActive)
	{
		base.init(timeActive, GetComponent<NormalJump>());
	}

	private void Start()
	{
		player = GetComponent<PlayerControl>();
	}

	public void Update()
	{
		base.Update();

		// Holding Jump lifts the player.
		if(Input.GetButton("Jump") && !player.disabled)
		{
			rigidbody2D.velocity = new Vector2(rigidbody2D.velocity.x, flySpeed);
		}
	}

	protected override void OnExpire()
	{
		FindObjectOfType<SubtitleText>().ShowDenieing(4);
	}
}
