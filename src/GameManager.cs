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
	}

	public void Pause()
	{
	}
}
