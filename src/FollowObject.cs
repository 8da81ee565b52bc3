/*
 * Slides this object toward the Player-tagged object's x position at height zero, moving only
 * while it is more than 4.4 units from the player.
 */
using UnityEngine;

public class FollowObject : MonoBehaviour
{
    GameObject wayPoint;
    Vector3 wayPointPos;
    float speed;

    // Use this for initialization
    void Start()
    {
        wayPoint = GameObject.FindWithTag("Player");
    }

    // Update is called once per frame
    void Update()
    {
        wayPointPos = new Vector2(wayPoint.transform.position.x, wayPoint.transform.position.y * 0);
        transform.position = Vector2.MoveTowards(transform.position, wayPointPos, speed * Time.deltaTime);

        // The distance uses the player's real position, not the flattened target, so the player's
        // height also counts toward the 4.4 threshold.
        if (Vector3.Distance(transform.position, wayPoint.transform.position) > 4.4f)
        {
            speed = 5;
        }
        else
        {
            speed = 0;
        }
    }
}
