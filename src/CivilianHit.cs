/*
 * Fails the current activity when a Player-tagged object collides with this object.
 */
using UnityEngine;

public class CivilianHit : MonoBehaviour
{
    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.CompareTag("Player"))
        {
            GameManager.instance.ActivityFailed();
        }
    }
}
