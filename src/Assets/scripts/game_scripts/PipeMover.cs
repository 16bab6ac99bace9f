/*
 * Moves its object left every frame, renames it on start, and destroys it once x falls below -30.
 */
using UnityEngine;

public class PipeMover : MonoBehaviour
{
    public float speed = 5f;

    void Start()
    {
        gameObject.name = "mm";
    }

    void Update()
    {
        transform.position += Vector3.left * speed * Time.deltaTime;

        if (transform.position.x < -30f)
        {
            Destroy(gameObject);
        }
    }
}
