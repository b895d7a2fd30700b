// The start: loads the scene, then presses the button that each line of standard input names
// (Script.method) and prints what changed on screen.
using System;

var scene = new Scene();
Console.WriteLine("shown: " + string.Join(", ", scene.Shown()));
string line;
while ((line = Console.ReadLine()) != null)
{
    Console.WriteLine("> " + line);
    foreach (var change in scene.Press(line))
    {
        Console.WriteLine(change);
    }
}
