// Does Unity's part.
using System;
using UnityEngine;

public static class Program
{
    /// <summary>
    /// Both are set only by Build and stay null until then; Step checks bird before it touches
    /// either.
    /// </summary>
    public static logicScript logic;
    public static Bird bird;

    public static void Main()
    {
        // Before Build the scene holds only this object, so the first input lines can reach
        // nothing else.
        new GameObject().AddComponent<button>();
        for (string line; (line = Console.ReadLine()) != null;)
            Step(line);
    }

    public static void Build()
    {
        logic = new GameObject { tag = "logic" }.AddComponent(new logicScript { text = new() { text = "0" }, gameOverScreen = new() { activeSelf = false } });
        bird = new GameObject().AddComponent(new Bird { power = 4, body = new() });
        var pipe = new GameObject { components = { new PipeMover(), new PipeMiddle { speed = 0 } } };
        // The pipe template is taken out of the scene so it gets no messages itself; the spawner
        // keeps it only as the model to copy.
        GameObject.scene.Remove(pipe);
        new GameObject { transform = { position = new(10, 0, 0) } }.AddComponent(new spawn { blueprint = pipe });
    }

    public static void Step(string line)
    {
        // Each input line is one fixed step of 0.1 seconds.
        float dt = Time.deltaTime = 0.1f;
        // Only the exact line "space" counts as a key press for this step; any other line clears
        // it.
        Input.key = line == "space" ? KeyCode.Space : null;
        // The line itself is first sent as a method name to every object, then Update; ToArray
        // takes a snapshot so objects added or removed by a handler don't break the loop.
        foreach (var message in new[] { line, "Update" })
            foreach (var o in GameObject.scene.ToArray())
                o.SendMessage(message);
        if (bird == null)
            return;
        // Velocity changes before position, so from rest one step gives a velocity of -0.98 and a
        // y of -0.098.
        bird.body.velocity.y -= 9.8f * dt;
        float y = bird.transform.position.y += bird.body.velocity.y * dt;
        // Only objects named mm that sit exactly at x 0 are checked: within 1 of the bird's height
        // counts as a trigger, anything else as a collision.
        foreach (var o in GameObject.scene.FindAll(o => o.name == "mm" && o.transform.position.x == 0))
            if (Math.Abs(o.transform.position.y - y) < 1)
                o.SendMessage("OnTriggerEnter2D", new Collider2D { gameObject = bird.gameObject });
            else
                bird.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D());
        Console.WriteLine($"bird {y:0.0} score {logic.text.text}" + (logic.gameOverScreen.activeSelf ? " GAME OVER" : ""));
    }
}
