using UnityEngine;

public class GameSetup : MonoBehaviour
{
	/// <summary>
	/// Shows the ScrollUI with the picked-up scroll's ID as full.
	/// </summary>
	public void PickupScroll(GameObject scroll)
	{
		int scrollID = scroll.GetComponent<ScrollCollect>().scrollID;

		foreach(ScrollUI scrollUI in FindObjectsOfType<ScrollUI>())
		{
			if(scrollUI.scrollID == scrollID) scrollUI.scrollPickup();
		}
	}
}
