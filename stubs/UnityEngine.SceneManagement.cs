// Stands in for Unity's UnityEngine.SceneManagement.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    /// <summary>
    /// sceneName is ignored here; Unity loads the named scene.
    /// </summary>
    public static void LoadScene(string sceneName)
    {
        GameObject.scene.Clear();
        Program.Build();
        foreach (var o in GameObject.scene)
            o.SendMessage("Start");
    }
}
