/*
 * Moves linearly from start to end over length time units, advanced by deltas that the caller
 * passes to Update.
 */
using UnityEngine;

public class VectorInterpolator {

    private Vector3 start;
    private Vector3 end;
    private float timeSpend;
    private float length;

    public void setInterpolator(Vector3 start, Vector3 end, float length)
    {
        this.start = start;
        this.end = end;
        this.length = length;
        this.timeSpend = 0;
    }

    public void Update(float deltaTime)
    {
        timeSpend += deltaTime;
        // Clamping holds the Lerp fraction at 1 once time runs out, so Finished stays true.
        if (timeSpend > length)
            timeSpend = length;
    }

    public Vector3 CurrentPosition()
    {
        return Vector3.Lerp(start, end, timeSpend / length);
    }

    public bool Finished()
    {
        return timeSpend >= length;
    }
}
