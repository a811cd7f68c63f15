/*
 * Speed variant with movementSpeed 8 that logs its arguments, passes NormalSpeed to the base init,
 * and shows subtitle 3 when it expires.
 */
using UnityEngine;

public class FastSpeed : Speed
{
		
		public override void init(float timeActive)
		{
			Debug.Log(timeActive);
			Debug.Log(GetComponent<NormalSpeed>());
			base.init(timeActive, GetComponent<NormalSpeed>());
		}
		
		protected override void Setup()
		{
			movementSpeed = 8f;
		}
		
		protected override void CheckMovementSpeed()
		{
			// Writes only on a change, so once maxSpeed equals 8 each Update leaves it alone.
			if(player.maxSpeed != movementSpeed)
			{
				player.maxSpeed = movementSpeed;
			}
		}

	protected override void OnExpire ()
	{
		FindObjectOfType<SubtitleText>().ShowDenieing(3);
	}

		
}
