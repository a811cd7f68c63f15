/*
 * Scroll indicator that starts on emptyScroll and swaps the SpriteRenderer between emptyScroll and
 * fullScroll through scrollRelease and scrollPickup.
 */
using UnityEngine;

public class ScrollUI : MonoBehaviour {
	public Sprite emptyScroll;
	public Sprite fullScroll;
	public int scrollID = 1;

	// Use this for initialization
	void Start () {
		scrollRelease();
	}

	public void scrollRelease(){
		this.GetComponent<SpriteRenderer>().sprite = emptyScroll;
	}

	public void scrollPickup(){
		this.GetComponent<SpriteRenderer>().sprite = fullScroll;
	}


}
