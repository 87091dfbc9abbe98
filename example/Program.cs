// The engine's part: loads SampleScene, then plays a frame for each line of input.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

Rigidbody2D body = null;
Movement movement = null;
CheckPoint checkPoint = null;
// The lambda runs only inside LoadScene, which fills these locals before the loop uses them.
SceneManager.scenes["SampleScene"] = () =>
{
    new GameManager();
    body = new Rigidbody2D();
    movement = new Movement();
    checkPoint = new CheckPoint();
};
SceneManager.LoadScene("SampleScene");
string line;
while ((line = Console.ReadLine()) != null)
{
    if (line.StartsWith("hit "))
    {
        // Drops the "hit " prefix: "hit Wall" gives a collider tagged Wall.
        checkPoint.SendMessage("OnCollisionEnter2D", new Collision2D(new Collider2D { tag = line[4..] }));
    }
    else
    {
        // GetKeyDown matches substrings of the whole line, so "dw" presses d and w.
        Input.keysDown = line;
        movement.SendMessage("Update");
    }
    Console.WriteLine($"pushes left {movement.cnt}, force ({body.totalForce.x}, {body.totalForce.y})");
}
