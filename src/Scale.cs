using UnityEngine;

public abstract class Scale : LimitedTimeComponent
{
	protected float scaleValue;
	protected float massValue;

	protected abstract void Setup();

	private void Start()
	{
		Setup();
	}

	public void Update()
	{
		base.Update();

		transform.localScale = new Vector3(scaleValue, scaleValue, transform.localScale.z);
		rigidbody2D.mass = massValue;
	}
}
