/*
 * Reports activity failure, passing 1, when a Player-tagged collider enters this trigger.
 */
using UnityEngine;

public class Gamefade2 : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.CompareTag("Player"))
        {
            GameManager.instance.ActivityFailed(1f);
        }
    }
}
