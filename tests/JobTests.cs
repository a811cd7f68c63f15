using System.Linq;
using UnityEngine;
using Xunit;

// The stand-in engine keeps one static scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
	readonly Scene scene = new Scene();
	readonly GameObject player;
	readonly Rigidbody2D body;
	readonly PlayerControl control;

	public JobTests()
	{
		player = scene.player;
		body = player.GetComponent<Rigidbody2D>();
		control = player.GetComponent<PlayerControl>();
		Scene.Run(1);
	}

	void Touch(GameObject other, string message) { player.SendMessage(message, new Collision2D { gameObject = other }); }

	[Fact]
	public void JumpsOnlyWhenGroundedAndNotDisabled()
	{
		player.transform.position = new Vector3(2, 1, 0);
		Touch(scene.ground, "OnCollisionEnter2D");
		control.disabled = true;
		Input.axes["Horizontal"] = 1;
		Scene.Press("Jump");
		Assert.Equal(new Vector2(0, 0), body.velocity);

		control.disabled = false;
		Scene.Press("Jump");
		Assert.Equal(new Vector2(5, 12), body.velocity);
		Assert.Equal(new[] { "JumpUp" }, player.transform.GetComponentInChildren<Animator>().triggers);
		Assert.True(player.GetComponent<AudioSource>().isPlaying);
		Assert.Equal(new Vector3(2, 1, 0), GameObject.Find("Cloud(Clone)").transform.position);

		Touch(scene.ground, "OnCollisionExit2D");
		Scene.Press("Jump");
		Assert.Equal(12, body.velocity.y);
	}

	[Fact]
	public void PowerupByIdIsAddedOnceAndRestartsItsTime()
	{
		Assert.Equal(new[] { "SuperJump", "BigScale", "FastSpeed", "Fly" }, new[] { 1, 2, 3, 4 }.Select(Powerups.GetPowerup));
		scene.Activate(Powerups.GetPowerup(3));
		Scene.Run(8);
		scene.Activate("FastSpeed");
		Scene.Run(8);
		Assert.Single(Object.FindObjectsOfType<FastSpeed>());
		Assert.Equal(8, control.maxSpeed);
		Scene.Run(40);
		Assert.NotNull(player.GetComponent<NormalSpeed>());
	}

	[Fact]
	public void SuperJumpStandsInForNormalJumpAndRemovesFly()
	{
		scene.Activate("Fly");
		scene.Activate("SuperJump");
		Touch(scene.ground, "OnCollisionEnter2D");
		Scene.Press("Jump");
		Assert.Equal(20, body.velocity.y);
		Assert.False(player.GetComponent<NormalJump>().enabled);
		Assert.Null(player.GetComponent<Fly>());

		Scene.Run(10);
		Assert.True(player.GetComponent<NormalJump>().enabled);
		Assert.Null(player.GetComponent<SuperJump>());
		Assert.Equal("denial 1", Scene.Shown(scene.subtitles));
	}

	[Fact]
	public void FastSpeedRaisesMaxSpeedWhileActive()
	{
		scene.Activate("FastSpeed");
		Assert.Equal(8, control.maxSpeed);
		Scene.Run(12);
		Assert.Equal(5, control.maxSpeed);
		Assert.Equal("denial 3", Scene.Shown(scene.subtitles));
	}

	[Fact]
	public void BigScaleShrinksPlayerAndCloudWhileActive()
	{
		scene.Activate("BigScale");
		Touch(scene.ground, "OnCollisionEnter2D");
		Scene.Press("Jump");
		Assert.Equal(new Vector3(0.4f, 0.4f, 1), player.transform.localScale);
		Assert.Equal(250, body.mass);
		Assert.Equal(player.transform.localScale, GameObject.Find("Cloud(Clone)").transform.localScale);

		Scene.Run(12);
		Assert.Equal(new Vector3(1, 1, 1), player.transform.localScale);
		Assert.Equal("denial 2", Scene.Shown(scene.subtitles));
	}

	[Fact]
	public void FlyLiftsWhileJumpIsHeld()
	{
		scene.Activate("Fly");
		Input.buttons.Add("Jump");
		control.disabled = true;
		Scene.Run(1);
		Assert.Equal(0, body.velocity.y);
		control.disabled = false;
		Scene.Run(1);
		Assert.Equal(5, body.velocity.y);

		Scene.Run(12);
		Assert.Null(player.GetComponent<Fly>());
		Assert.True(player.GetComponent<NormalJump>().enabled);
		Assert.Equal("denial 4", Scene.Shown(scene.subtitles));
	}

	[Theory]
	[InlineData("Player", -0.2f, 9.944f, 18.889f)]
	[InlineData("Player", -1, 21, 1)]
	[InlineData("Player", 1, 15.142f, 15.142f)]
	[InlineData("Enemy", 1, 1, 1)]
	public void PushOnTouchPushesPlayerAway(string tag, float y, float pushX, float pushY)
	{
		player.tag = tag;
		body.velocity = new Vector2(1, 1);
		player.transform.position = new Vector3(1, y, 0);
		scene.push.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = player });
		Assert.Equal(pushX, body.velocity.x, 3);
		Assert.Equal(pushY, body.velocity.y, 3);
	}

	[Theory]
	[InlineData(1, "full")]
	[InlineData(2, "empty")]
	public void PlayerPicksUpScrollForItsScrollUI(int scrollUIID, string shown)
	{
		scene.scrollUI.scrollID = scrollUIID;
		scene.scroll.gameObject.SendMessage("OnTriggerEnter2D", scene.ground.AddComponent<Collider2D>());
		Assert.Equal("empty", Scene.Shown(scene.scrollUI));
		scene.scroll.gameObject.SendMessage("OnTriggerEnter2D", player.GetComponent<Collider2D>());
		Assert.Equal(shown, Scene.Shown(scene.scrollUI));
		Assert.Null(GameObject.Find("Scroll"));
	}

	[Fact]
	public void ConfidenceBarBlackensColumnsLeftOfThePercent()
	{
		scene.confidenceBar.confidencePercent = 50;
		Texture2D mask = (Texture2D)GameObject.Find("Fill").GetComponent<MeshRenderer>().material.GetTexture("_Mask");
		Assert.Equal(Color.black, mask.GetPixel(50, 30));
		Assert.Equal(new Color(0, 0, 0, 0), mask.GetPixel(150, 30));
		Assert.Equal(new Color(0, 0, 0, 0), mask.GetPixel(5, 30));
		scene.confidenceBar.confidencePercent = 100;
		Assert.Equal(Color.black, mask.GetPixel(150, 30));
	}

	[Fact]
	public void SpeechBubbleOpensOnceAndAnimatesOnlyWhileOpen()
	{
		SpeachDialogUI bubble = scene.speachDialog;
		bubble.openDialog(new Vector3(400, 300, 0), 2);
		Assert.Equal(new Vector3(0, 1.5f, 0), bubble.transform.position);
		Assert.Equal(8, GameObject.Find("A-Button").layer);
		Assert.Equal("dialog 2", Scene.Shown(bubble.transform.FindChild("SpeachText")));

		bubble.openDialog(new Vector3(400, 450, 0), 1);
		Assert.Equal(new Vector3(0, 4, 0), bubble.transform.position);
		Assert.Equal("dialog 2", Scene.Shown(bubble.transform.FindChild("SpeachText")));
		bubble.acceptDialog();
		bubble.closeDialog();
		bubble.acceptDialog();
		bubble.closeDialog();
		Assert.Equal(new[] { "Open", "Accept", "Close" }, bubble.GetComponent<Animator>().triggers);
	}

	[Fact]
	public void SubtitleShowsOnGUILayerForMessageTime()
	{
		SubtitleText subtitles = scene.subtitles;
		subtitles.ShowAccepting(2);
		subtitles.ShowDenieing(5);
		Assert.Equal("accept 2", Scene.Shown(subtitles));
		Scene.Run(13);
		subtitles.ShowCustomMessageSprite(new Sprite { name = "custom" });
		Scene.Run(13);
		Assert.Equal("custom", Scene.Shown(subtitles));
		Assert.Equal(8, subtitles.gameObject.layer);
		Scene.Run(3);
		Assert.Equal(0, subtitles.gameObject.layer);
	}

	[Fact]
	public void VectorInterpolatorBlendsThenStaysAtEnd()
	{
		VectorInterpolator interpolator = new VectorInterpolator();
		interpolator.setInterpolator(new Vector3(0, 0, 0), new Vector3(10, 0, 0), 2);
		interpolator.Update(1);
		Assert.Equal(new Vector3(5, 0, 0), interpolator.CurrentPosition());
		Assert.False(interpolator.Finished());
		interpolator.Update(5);
		Assert.Equal(new Vector3(10, 0, 0), interpolator.CurrentPosition());
		Assert.True(interpolator.Finished());
	}
}
