/*
 * Moves left at speed units per second and adds a point whenever a collider enters its trigger,
 * unless the shared logicScript already reports game over.
 */
using UnityEngine;

public class PipeMiddle : MonoBehaviour
{

    public float speed = 5f;
    public logicScript gameLogic;

    void Start()
    {
        gameLogic = GameObject.FindGameObjectWithTag("logic").GetComponent<logicScript>();
    }

    void Update()
    {
        transform.position += Vector3.left * speed * Time.deltaTime;
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (!gameLogic.isGameOver)
        {
            gameLogic.addScore();
        }
            
    }
}
