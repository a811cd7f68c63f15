/*
 * Applies a powerup by component type name, reusing the existing component or adding one, then
 * calls init with the duration.
 */
using UnityEngine;

public class PlayerActivatePowerup : MonoBehaviour
{
	
	
	public void ActivatePowerup(string powerup, float timeActive)
	{
		
		//look to see if a powerup is active
		if(GetComponent(powerup))
		{
			// Calling init on the existing instance avoids adding a second component of the same
			// type.
			LimitedTimeComponent theScriptInstance = GetComponent(powerup) as LimitedTimeComponent;
			
			theScriptInstance.init(timeActive);
		}
		
		else 
		{
			LimitedTimeComponent newPowerup = gameObject.AddComponent(powerup) as LimitedTimeComponent;
			
			newPowerup.init(timeActive);
		}
	}
    
}
