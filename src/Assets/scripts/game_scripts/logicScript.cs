/*
 * Holds the shared state the other scripts find by the logic tag: the score and its Text display,
 * and the game-over screen and flag.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class logicScript : MonoBehaviour
{
    public int score;
    public Text text;
    public GameObject gameOverScreen;
    public bool isGameOver;

    [ContextMenu("INCREASE_SCORE")]
    public void addScore()
    {
        score++;
        text.text = score.ToString();
    }
    public void restartGame()
    {
        SceneManager.LoadScene("game");
        // LoadScene switches scenes after this frame, so this flag is set on the current instance.
        isGameOver = false;
    }
    public void gameOver()
    {
        gameOverScreen.SetActive(true);
        score = 0;
        isGameOver = true;
    }
}
