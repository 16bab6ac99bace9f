/*
 * Player body: Space sets an upward velocity while the shared logicScript is not over, and leaving
 * the band y -5 to 5 or any collision calls gameOver.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Bird : MonoBehaviour
{
    public float power;
    public Rigidbody2D body;
    public logicScript gameLogic;
    
    private void Start()
    {
        gameLogic = GameObject.FindGameObjectWithTag("logic").GetComponent<logicScript>();
    }

    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.Space) && !gameLogic.isGameOver)
            body.velocity = Vector2.up * power;

        // Checked every frame, so gameOver repeats while the bird stays out of range.
        if (transform.position.y < -5f || transform.position.y > 5f)
            gameLogic.gameOver();
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        gameLogic.gameOver();
    }
}
