/*
 * Abstract speed powerup base: Start caches PlayerControl and runs the subclass's Setup, then each
 * Update runs the base per-frame logic before CheckMovementSpeed applies movementSpeed.
 */
using UnityEngine;

public abstract class Speed : LimitedTimeComponent
{
    protected PlayerControl player;
    protected float movementSpeed;
    
    protected abstract void Setup();
    protected abstract void CheckMovementSpeed();

    private void Start()
    {
        player = GetComponent<PlayerControl>();
        Setup();
    }
    
    public void Update()
    {
        base.Update();
        CheckMovementSpeed();
    }

}
