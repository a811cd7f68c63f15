/*
 * Default Scale with scale 1.0 and mass 250; init ignores its duration.
 */
using UnityEngine;

public class NormalScale : Scale
{
	public override void init(float timeActive){}

	protected override void Setup()
	{
		scaleValue = 1.0f;
		massValue = 250.0f;
	}
}
