/*
 * Maps 1-based powerup numbers to component names, so 1 gives SuperJump and 4 gives Fly.
 */
using UnityEngine;

public class Powerups : MonoBehaviour
{
	private static string[] powerups = new string[]{"SuperJump", "BigScale", "FastSpeed", "Fly"};

	public static string GetPowerup(int powerup)
	{
		return powerups[powerup - 1];
	}
}
