// The start: plays the engine's part for src/ on the stand-in in stubs/Unity.cs.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityStandardAssets.CrossPlatformInput;

// Drives the controller from standard input, one line per frame: two numbers set the Horizontal
// and Vertical axes, "end" stops the animation, and other text goes as a message to the controller
// and buttons; an Update message then follows, and the state is printed.
var body = new Rigidbody();
var animation = new Animation();
var player = new AnimeController();
// GetComponent searches this list, so the controller reads and writes these same objects that the
// output prints.
player.components.AddRange(new object[] { body, animation });
var buttons = new Buttons();
player.SendMessage("Start");
string line;
while ((line = System.Console.ReadLine()) != null)
{
    if (line.Split(' ') is [var x, var z] && float.TryParse(x, out var h) && float.TryParse(z, out var v))
    {
        CrossPlatformInputManager.axes["Horizontal"] = h;
        CrossPlatformInputManager.axes["Vertical"] = v;
    }
    else if (line == "end")
    {
        animation.isPlaying = false;
    }
    else
    {
        player.SendMessage(line);
        buttons.SendMessage(line);
    }
    player.SendMessage("Update");
    System.Console.WriteLine($"{SceneManager.loaded} {body.velocity.x} {body.velocity.z} {player.transform.eulerAngles.y} {animation.clip}");
}
