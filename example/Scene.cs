using UnityEngine;

// The scene that the engine would load, built from the game's own classes on a clear stand-in
// engine. Blank sprites stand in for the missing art.
public class Scene
{
	public GameObject player, ground;
	public SubtitleText subtitles;
	public ScrollCollect scroll;
	public ScrollUI scrollUI;
	public PushOnTouch push;
	public ConfidenceBarUI confidenceBar;
	public SpeachDialogUI speachDialog;

	public Scene()
	{
		Engine.Clear();
		new GameObject("_GM").AddComponent<GameSetup>();
		new GameObject("_GUICamera").AddComponent<Camera>();

		subtitles = new GameObject("Subtitles").AddComponent<SubtitleText>();
		subtitles.gameObject.AddComponent<SpriteRenderer>();
		subtitles.acceptingTexts = Sprites("accept", 4);
		subtitles.denieingTexts = Sprites("denial", 4);

		player = new GameObject("Player");
		player.tag = "Player";
		player.AddComponent<Rigidbody2D>();
		player.AddComponent<Collider2D>();
		player.AddComponent<AudioSource>();
		player.AddComponent<PlayerControl>();
		player.AddComponent<NormalJump>().cloud = new GameObject("Cloud");
		player.AddComponent<NormalSpeed>();
		player.AddComponent<NormalScale>();
		player.AddComponent<PlayerActivatePowerup>();
		player.AddComponent<PlayerAddForce>();
		Child(player, "Body").AddComponent<Animator>();

		ground = new GameObject("Ground");
		ground.tag = "Ground";

		scroll = new GameObject("Scroll").AddComponent<ScrollCollect>();
		scrollUI = new GameObject("ScrollUI").AddComponent<ScrollUI>();
		scrollUI.gameObject.AddComponent<SpriteRenderer>();
		scrollUI.emptyScroll = new Sprite { name = "empty" };
		scrollUI.fullScroll = new Sprite { name = "full" };

		push = new GameObject("Push").AddComponent<PushOnTouch>();

		confidenceBar = new GameObject("ConfidenceBar").AddComponent<ConfidenceBarUI>();
		Child(confidenceBar.gameObject, "Fill").AddComponent<MeshRenderer>();

		speachDialog = new GameObject("SpeachDialog").AddComponent<SpeachDialogUI>();
		speachDialog.gameObject.AddComponent<Animator>();
		speachDialog.dialogs = Sprites("dialog", 2);
		Child(speachDialog.gameObject, "A-Button");
		Child(speachDialog.gameObject, "SpeachText").AddComponent<SpriteRenderer>();
	}

	// Hands the player a powerup for a second, and runs the frame that starts it.
	public void Activate(string powerup)
	{
		player.GetComponent<PlayerActivatePowerup>().ActivatePowerup(powerup, 1);
		Run(1);
	}

	// The name of the sprite that the component's object shows.
	public static string Shown(Component shown)
	{
		return shown.GetComponent<SpriteRenderer>().sprite.name;
	}

	// Runs frames of a tenth of a second each.
	public static void Run(int frames)
	{
		for(int i = 0; i < frames; i++) Engine.Frame(0.1f);
	}

	// Holds a button for one frame, then lets it go for another.
	public static void Press(string button)
	{
		Input.buttons.Add(button);
		Run(1);
		Input.buttons.Remove(button);
		Run(1);
	}

	static GameObject Child(GameObject parent, string name)
	{
		GameObject child = new GameObject(name);
		child.transform.parent = parent.transform;
		return child;
	}

	static Sprite[] Sprites(string name, int count)
	{
		Sprite[] sprites = new Sprite[count];
		for(int i = 0; i < count; i++) sprites[i] = new Sprite { name = name + " " + (i + 1) };
		return sprites;
	}
}
