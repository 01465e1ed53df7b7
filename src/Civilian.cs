/*
 * Ends the level in failure when the civilian is touched by an Enemy-tagged collider or takes any
 * damage, setting the red game-over text and raising OnFailed.
 */
using UnityEngine;

public class Civilian : MonoBehaviour, IDamageable
{
    private Animator anim;

    public delegate void Failed();
    /// <summary>
    /// Static, so subscribers hear a failure from every civilian instance.
    /// </summary>
    public static event Failed OnFailed;

    private void Awake()
    {
        anim = GetComponent<Animator>();
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("Enemy"))
        {
            GameManager.Instance.others.GameOverText2.text = "Failed";
            GameManager.Instance.others.GameOverText2.color = Color.red;
            OnFailed();
        }
    }

    public void TakeDamage(int amount)
    {
        // The amount is ignored, so any hit counts as a failure.
        OnFailed(); 

        anim.SetTrigger("Die");
        GameManager.Instance.others.GameOverText2.text = "Civilian Dead: \n Protect the Civilian Not Shoot Him";
        GameManager.Instance.others.GameOverText2.color = Color.red;
    }
}
