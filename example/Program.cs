using System;
using UnityEngine;

// Plays the engine and scene: builds the scene, runs frames, holds buttons and sends touches.
Scene scene = new Scene();
GameObject player = scene.player;
Rigidbody2D body = player.GetComponent<Rigidbody2D>();
PlayerControl control = player.GetComponent<PlayerControl>();
Scene.Run(1);

player.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = scene.ground });
Scene.Press("Jump");
Print("1. Jump: triggers", player.transform.GetComponentInChildren<Animator>().triggers[0], "cloud at", GameObject.Find("Cloud(Clone)").transform.position,
	"sound", player.GetComponent<AudioSource>().isPlaying, "velocity", body.velocity);

Print("2. Powerups 1-4:", Powerups.GetPowerup(1), Powerups.GetPowerup(2), Powerups.GetPowerup(3), Powerups.GetPowerup(4));

scene.Activate("Fly");
scene.Activate(Powerups.GetPowerup(1));
body.velocity = new Vector2(0, 0);
Scene.Press("Jump");
bool normalJumpOn = player.GetComponent<NormalJump>().enabled, flyRemoved = !player.GetComponent<Fly>();
Scene.Run(10);
Print("3. SuperJump: velocity", body.velocity, "NormalJump on", normalJumpOn, "Fly removed", flyRemoved, "after: NormalJump on",
	player.GetComponent<NormalJump>().enabled, "SuperJump removed", !player.GetComponent<SuperJump>(), Scene.Shown(scene.subtitles));

scene.Activate("FastSpeed");
float maxSpeed = control.maxSpeed;
Scene.Run(12);
Print("4. FastSpeed: maxSpeed", maxSpeed, "after", control.maxSpeed, Scene.Shown(scene.subtitles));

scene.Activate("BigScale");
Vector3 scale = player.transform.localScale;
Scene.Run(12);
Print("5. BigScale: scale", scale, "mass", body.mass, "after", player.transform.localScale, Scene.Shown(scene.subtitles));

scene.Activate("Fly");
body.velocity = new Vector2(0, 0);
Scene.Press("Jump");
Vector2 velocity = body.velocity;
Scene.Run(12);
Print("6. Fly: velocity", velocity, "after: Fly removed", !player.GetComponent<Fly>(), Scene.Shown(scene.subtitles));

body.velocity = new Vector2(0, 0);
player.transform.position = new Vector3(1, -0.2f, 0);
scene.push.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = player });
Print("7. Push from (1, -0.2): velocity", body.velocity);

string before = Scene.Shown(scene.scrollUI);
scene.scroll.gameObject.SendMessage("OnTriggerEnter2D", player.GetComponent<Collider2D>());
Print("8. Scroll:", before, "after pickup", Scene.Shown(scene.scrollUI), "scroll removed", !GameObject.Find("Scroll"));

scene.confidenceBar.confidencePercent = 50;
Texture2D mask = (Texture2D)GameObject.Find("Fill").GetComponent<MeshRenderer>().material.GetTexture("_Mask");
Print("9. Confidence 50%: alpha at column 50", mask.GetPixel(50, 30).a, "at column 150", mask.GetPixel(150, 30).a);

SpeachDialogUI bubble = scene.speachDialog;
bubble.openDialog(new Vector3(400, 300, 0), 2);
Vector3 opened = bubble.transform.position;
bubble.openDialog(new Vector3(480, 300, 0), 1);
bubble.closeDialog();
bubble.acceptDialog();
Print("10. Speech: at", opened, "layer", bubble.gameObject.layer, Scene.Shown(bubble.transform.FindChild("SpeachText")),
	"moved to", bubble.transform.position, "triggers", string.Join(",", bubble.GetComponent<Animator>().triggers));

scene.subtitles.ShowAccepting(2);
int layer = scene.subtitles.gameObject.layer;
Scene.Run(16);
Print("11. Subtitle:", Scene.Shown(scene.subtitles), "on layer", layer, "after", scene.subtitles.messageTime, "s layer", scene.subtitles.gameObject.layer);

VectorInterpolator interpolator = new VectorInterpolator();
interpolator.setInterpolator(new Vector3(0, 0, 0), new Vector3(10, 0, 0), 2);
interpolator.Update(1);
Vector3 halfWay = interpolator.CurrentPosition();
interpolator.Update(5);
Print("12. VectorInterpolator: half way", halfWay, "at end", interpolator.CurrentPosition(), "finished", interpolator.Finished());

static void Print(params object[] values) { Console.WriteLine(string.Join(" ", values)); }
