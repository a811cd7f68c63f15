using UnityEngine;

public class ScrollCollect : MonoBehaviour {
	private GameSetup gameSetup;
	public int scrollID = 1;

	// Use this for initialization
	void Start () {
		// Needs a scene object named _GM that holds GameSetup, or Start throws.
		gameSetup = GameObject.Find("_GM").GetComponent<GameSetup>();
	}
	
	// Update is called once per frame
	void Update () {

	}

	//check for collisions with players
	void OnTriggerEnter2D(Collider2D obj) {

		// Any Player collects it, and the scroll then removes itself.
		if(obj.tag == "Player") {
			gameSetup.PickupScroll(this.gameObject);
			Destroy(this.gameObject);
		}
	}
}
