// The start: plays the Unity player's part for the scripts. It builds the scene, loads it, and
// takes each line of standard input as one tap or entry of the user, then prints the screen.
using System;
using System.Diagnostics;

Stopwatch clock = Stopwatch.StartNew();
Scene scene = new Scene();
Console.Write(scene.Screen());
string line;
while ((line = Console.ReadLine()) != null) {
    string said = scene.Do(line, clock.Elapsed.TotalSeconds);
    if (said != null) Console.WriteLine(said);
    Console.WriteLine("----");
    Console.Write(scene.Screen());
}
