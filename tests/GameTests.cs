// Tests the game's jobs.
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;

[TestClass]
public class GameTests
{
    static logicScript Play(string lines)
    {
        // Main reads the redirected console, so each call plays its lines against the static scene
        // left by earlier calls.
        System.Console.SetIn(new System.IO.StringReader(lines));
        Program.Main();
        return Program.logic;
    }

    static logicScript Pass(float power)
    {
        Play("begin");
        Program.bird.power = power;
        // The last scene object must carry the spawn component; its offset is set to 0 before the
        // flaps.
        GameObject.scene[^1].GetComponent<spawn>().offset = 0;
        // 45 lines of "space": 45 steps of 0.1 seconds, each with a flap.
        return Play(new string('s', 45).Replace("s", "space\n"));
    }

    [TestMethod]
    public void BeginFlapFallAndRestart()
    {
        Play("begin\nspace");
        Assert.IsTrue(Program.bird.transform.position.y > 0);
        // 16 empty steps let the bird fall until the game ends; after one more flap, the velocity
        // must still be negative.
        Assert.IsTrue(Play(new string('\n', 16) + "space").gameOverScreen.activeSelf && Program.bird.body.velocity.y < 0);
        Assert.IsFalse(Play("restartGame").gameOverScreen.activeSelf);
    }

    [TestMethod]
    public void PipesAndTriggersScoreAndEndTheGame()
    {
        Assert.AreEqual("1", Pass(0.98f).text.text);
        Assert.IsTrue(Pass(1.5f).isGameOver);
        var o = new GameObject { tag = "game_over" };
        o.AddComponent(new score { gameLogic = Play("begin") });
        // A trigger on an object tagged game_over must leave the score at 0.
        o.SendMessage("OnTriggerEnter2D", o.AddComponent<Collider2D>());
        Assert.AreEqual(0, Program.logic.score);
    }
}
