using UnityEngine;

/// <summary>
/// Base of every powerup and of its normal form. A timed component turns its fallback off while it
/// is active, and turns it back on when its time runs out.
/// </summary>
public abstract class LimitedTimeComponent : MonoBehaviour
{
	private float timeLeft;
	private bool timed = false;
	private LimitedTimeComponent fallback;

	public abstract void init(float timeActive);

	protected void init(float timeActive, LimitedTimeComponent fallback)
	{
		// A second init restarts the countdown.
		timeLeft = timeActive;
		timed = true;
		this.fallback = fallback;
		fallback.enabled = false;
	}

	public void Update()
	{
		// Never given a time, so it never expires.
		if(!timed) return;

		timeLeft -= Time.deltaTime;
		if(timeLeft > 0) return;

		fallback.enabled = true;
		OnExpire();
		Destroy(this);
	}

	protected virtual void OnExpire()
	{
	}
}
