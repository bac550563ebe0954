/*
 * Runs the player right at a constant speed, and lets Space jump only when a downward box cast
 * hits a platform and the game clock allows it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Player : MonoBehaviour
{
    private Rigidbody2D rigidbody2d;
    private PolygonCollider2D collider2d;
    private float nextJumpTime;
    [SerializeField] private LayerMask platformsLayerMask;

    private void Start()
    {
        rigidbody2d = transform.GetComponent<Rigidbody2D>();
        collider2d = transform.GetComponent<PolygonCollider2D>();
    }

    private void Update()
    {
        // A jump needs at least 33 s of play time and more than 0.1 s since the last jump.
        if (IsGrounded() && Input.GetKeyDown(KeyCode.Space) && Time.time >= 33 && Time.time > nextJumpTime)
        {
            // Jumping is blocked from 153 to 180 s, inclusive.
            if (!(Time.time >= 153 && Time.time <= 180))
            {
                float jumpVelocity = 70f;
                rigidbody2d.velocity = Vector2.up * jumpVelocity;
                nextJumpTime = Time.time + 0.1f;
            }
        }

        // Horizontal speed is reset every frame, while the vertical speed is kept so jumps and
        // gravity still apply.
        rigidbody2d.velocity = new Vector2(50, rigidbody2d.velocity.y);
    }

    private bool IsGrounded()
    {
        RaycastHit2D raycasthit2D = Physics2D.BoxCast(collider2d.bounds.center, collider2d.bounds.size,
            0f, Vector2.down, .1f, platformsLayerMask);
        Debug.Log(raycasthit2D.collider);
        return raycasthit2D.collider != null;
    }
}
