/*
 * Awake publishes the manager as Instance and, on Civilian.OnFailed, sets gameOver and plays the
 * death cam; Pause stops time and shows the pause menu.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameManager : MonoBehaviour
{
	public static GameManager Instance;
	public bool gameOver;
	public Others others;

	[System.Serializable]
	public class Others
	{
		public Text GameOverText2, pauseText;
		public Button resumeButton;
		public GameObject pauseMenu;
		public Camera[] cams;
		public DeathCam deathCam;
	}

	private void Awake()
	{
		Instance = this;
		// The handler reads others only when it fires, so others may be assigned after Awake, as
		// Level does.
		Civilian.OnFailed += () =>
		{
			gameOver = true;
			others.deathCam.playDeathCam();
		};
	}

	public void Pause()
	{
		Time.timeScale = 0f;
		others.pauseMenu.SetActive(true);
	}
}
