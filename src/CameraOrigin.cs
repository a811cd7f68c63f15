/*
 * Names nine anchor positions, each combining one horizontal bit (1, 2, 4) with one vertical bit
 * (16, 32, 64).
 */
using UnityEngine;

public enum CameraOrigin
{
    Left = 1,
    Center = 2,
    Right = 4,
    Bottom = 16,
    Middle = 32,
    Top = 64,
    /// <summary>
    /// Each combined value is the sum of its parts, for example LeftBottom 17 = Left 1 + Bottom 16.
    /// </summary>
    LeftBottom = 17,
    LeftMiddle = 33,
    LeftTop = 65,
    CenterBottom = 18,
    CenterMiddle = 34,
    CenterTop = 66,
    RightBottom = 20,
    RightMiddle = 36,
    RightTop = 68,
}
