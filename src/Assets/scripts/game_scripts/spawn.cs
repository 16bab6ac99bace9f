/*
 * Once timer passes rate seconds, clones blueprint at this object's x and a random y within offset
 * of its own y, then resets timer.
 */
using UnityEngine;

public class spawn : MonoBehaviour
{
    public float rate = 2f;
    public float offset = 2f;
    public GameObject blueprint;
    public float timer = 0;

    void Start()
    {
        
    }


    void Update()
    {
        if (timer < rate)
            timer += Time.deltaTime;
        else
        {
            float upper = transform.position.y + offset;
            float lower = transform.position.y - offset;

            // With y 0 and offset 2, the clone's y is chosen between -2 and 2.
            Instantiate(blueprint, new Vector3(transform.position.x, Random.Range(lower, upper), 0), transform.rotation);
            timer = 0;
        }
        
    }
}
