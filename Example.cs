// Plays Unity's part for PlayerController, a frame a line.
using UnityEngine;

// Drives PlayerController from console input, one frame per line: a line starting with a number
// runs Update, any other enters a trigger tagged with that line, then state prints.
var player = new PlayerController { head = new() };
player.transform.position = new(0, 5, 0);
player.SendMessage("Start");
while (Console.ReadLine() is string line)
{
    Input.frame = line.Split(' ');
    if (float.TryParse(Input.frame[0], out _))
        player.SendMessage("Update");
    else
        player.SendMessage("OnTriggerEnter", new Collider { tag = line });
    Console.WriteLine($"{player.transform.position}, {player.GetComponent<Rigidbody>().velocity}, {player.head.transform.eulerAngles.x}");
}
