/*
 * Keeps the camera at a fixed horizontal distance from the Player-tagged object, easing toward it
 * with SmoothDamp while leaving y and z untouched.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CameraTracksPlayer : MonoBehaviour
{
    private Transform player;
    private Vector3 velocity = Vector3.zero;

    private float offsetX;
    public float dampTime;

    void Start()
    {
        StartCoroutine("mulaifollow");
    }

    /// <summary>
    /// Waits 0.1 s, then looks up the player and records the starting x gap as offsetX. Until then
    /// Update does nothing.
    /// </summary>
    IEnumerator mulaifollow()
    {
        yield return new WaitForSeconds(0.1f);
        GameObject player_go = GameObject.FindGameObjectWithTag("Player");
        player = player_go.transform;
        offsetX = this.transform.position.x - player.position.x;
        StopCoroutine("mulaifollow");
    }

    void Update()
    {
        if (player != null)
        {
            Vector3 point = transform.position;

            point.x = player.position.x + offsetX;

            transform.position = Vector3.SmoothDamp(transform.position, point, ref velocity, dampTime);
        }
    }
}
