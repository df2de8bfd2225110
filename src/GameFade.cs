/*
 * When the Player collides, shows GameManager's crash text, then reports failure, passing 2 to
 * ActivityFailed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameFade : MonoBehaviour
{

    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.CompareTag ("Player"))
        {
            GameManager.instance.crashText.SetActive(true);
            GameManager.instance.ActivityFailed(2f);
        }   
    }
}
