/*
 * Abstract jump driver: Update flags a jump on the Jump button only while the player is grounded
 * and not disabled, and FixedUpdate consumes that flag to trigger the animation, spawn a cloud,
 * run the subclass's DoJump and force a PlayerControl update.
 */
using UnityEngine;

public abstract class Jump : LimitedTimeComponent
{
	internal PlayerControl player;
	
	private bool jump = false;

	public GameObject cloud;

	protected abstract void Setup();
	protected abstract void DoJump();

	public float jumpForce = 12f;

	private void Start ()
	{
		player = GetComponent<PlayerControl>();

		Setup();
	}

	public void Update()
	{
		
		// Runs the base class per-frame logic before polling input.
		base.Update();

		if(Input.GetButtonDown("Jump") && player.grounded && !player.disabled) 
		{ 
			jump = true;
		}
	}

	public void FixedUpdate ()
	{

		if(jump == true)
		{
			player.GetComponentInChildren<Animator>().SetTrigger("JumpUp");

			GameObject tempCloud = Instantiate(cloud, player.transform.position, Quaternion.Euler(0,0,0)) as GameObject;
			// Copies the player's scale so the cloud matches the player's current size.
			tempCloud.transform.localScale = player.transform.localScale;

			DoJump();

			// Call update so that some powerups can change immediately upon activation
			GetComponent<PlayerControl>().ForceUpdate();

			// Clearing the flag means one press yields one jump across later physics steps.
			jump = false;
		}

	}
}
