/*
 * begin loads the scene named game, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class button : MonoBehaviour
{
    public void begin()
    {
        SceneManager.LoadScene("game");
    }

}
