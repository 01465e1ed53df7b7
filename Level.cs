/*
 * Builds a bare scene by hand and fires one event at a civilian, either damage or a trigger from a
 * tagged collider, then prints the pause texts or Playing.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level
{
	private static void Main(string[] args)
	{
		// The manager is added first, so its Awake has subscribed to Civilian.OnFailed before the
		// civilian's components are added.
		var manager = new GameObject().AddComponent<GameManager>();
		var others = manager.others = new GameManager.Others
		{
			GameOverText2 = new Text(),
			pauseText = new Text(),
			resumeButton = new GameObject().AddComponent<Button>(),
			pauseMenu = new GameObject { activeSelf = false },
			cams = new[] { new GameObject().AddComponent<Camera>() }
		};
		var deathCam = new GameObject();
		deathCam.AddComponent<Camera>();
		others.deathCam = deathCam.AddComponent<DeathCam>();
		var civilian = new GameObject();
		civilian.AddComponent<Animator>();
		civilian.AddComponent<Civilian>();
		// With no argument the collider is tagged Enemy; the argument shoot calls TakeDamage
		// instead.
		var what = args.Length > 0 ? args[0] : "Enemy";
		if (what == "shoot")
			civilian.GetComponent<IDamageable>().TakeDamage(10);
		else
			civilian.SendMessage("OnTriggerEnter", new GameObject { tag = what }.AddComponent<Collider>());
		System.Console.WriteLine(others.pauseMenu.activeSelf ? others.pauseText.text + ": " + others.GameOverText2.text : "Playing");
	}
}
