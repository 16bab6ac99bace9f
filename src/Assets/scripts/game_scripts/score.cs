/*
 * Trigger that calls gameOver when the entering object is tagged game_over, and adds a point if
 * the game is still running.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class score : MonoBehaviour
{
    public logicScript gameLogic;
    void Start()
    {
        gameLogic = GameObject.FindGameObjectWithTag("logic").GetComponent<logicScript>();
    }

    void Update()
    {
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.CompareTag("game_over"))
        {
            gameLogic.gameOver();
        }
        // Read after gameOver runs, so a game_over contact never scores.
        if (!gameLogic.isGameOver)
            gameLogic.addScore();

          
    }
}
