/*
 * Fails the current activity as soon as a Player-tagged collider enters this trigger.
 */
using UnityEngine;

public class GameOver : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("Player"))
        {
            GameManager.instance.ActivityFailed();
        }
    }
}
