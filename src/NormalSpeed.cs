/*
 * Default Speed with movementSpeed 5 and a no-op init; each Update resets the player's maxSpeed to
 * 5 when it differs.
 */
using UnityEngine;

public class NormalSpeed : Speed
{
    
    public override void init(float timeActive){}

    protected override void Setup()
    {
        movementSpeed = 5f;
    }

    protected override void CheckMovementSpeed ()
    {
        if(player.maxSpeed != movementSpeed)
        {
            player.maxSpeed = movementSpeed;
        }
    }
    
}
