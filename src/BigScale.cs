/*
 * Scale variant with scaleValue 0.4 and massValue 250; it passes NormalScale to the base init and
 * shows subtitle 2 when it expires.
 */
using UnityEngine;

public class BigScale : Scale
{

	protected override void Setup()
	{
		scaleValue = 0.4f;
		massValue = 250.0f;
	}
	
	public override void init(float timeActive)
	{
		base.init(timeActive, GetComponent<NormalScale>());
	}
	
	protected override void OnExpire ()
	{
		FindObjectOfType<SubtitleText>().ShowDenieing(2);
	}
}
