using UnityEngine;
using System.Collections;

public class DeathCam : MonoBehaviour {
	public Shader camShader;
	private Camera zombieCam;
	
	void Start () {
		zombieCam = GetComponentInChildren<Camera>();
		// Hides itself shortly after start; each later activation runs OnEnable again.
		Invoke ("Disable", 0.05f);
	}
	
	void OnEnable()
	{
		if (GameManager.Instance) {
			// death cam if the player lost
			if (GameManager.Instance.gameOver) {
				StartCoroutine (DeathCamPlay ());
			} else {
				// back to player cam if not
				Invoke ("BackToPlayer", 0.5f);
			}
		}
	}
	
	public void playDeathCam() {
		GameManager.Instance.others.cams [0].enabled = false;
		gameObject.SetActive (true);
	}

	IEnumerator DeathCamPlay() {
		// move camera back to match with player death cam
		Vector3 camPos = zombieCam.transform.localPosition;
		camPos.z = -5f;
		zombieCam.transform.localPosition = camPos;
		// Four steps of 0.1 s pull z from -5 to -25.
		for (var i = 0; i < 4; i ++) {
			yield return new WaitForSeconds (.1f);
			camPos.z -= 5;
			zombieCam.transform.localPosition = camPos;
		}
		// pause game to show restart button
		GameManager.Instance.Pause ();
		// Hide resume so a lost game cannot be continued from the pause screen.
		GameManager.Instance.others.resumeButton.gameObject.SetActive (false);
		// the player lost
		GameManager.Instance.others.pauseText.text = "Failed";
	}

	private void Disable() {
		gameObject.SetActive (false);
	}

	private void BackToPlayer() {
		// resume player camera
		GameManager.Instance.others.cams [0].enabled = true;
		gameObject.SetActive (false);
	}
}
