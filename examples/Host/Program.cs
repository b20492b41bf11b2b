using System;
using System.IO;
using Cyrivan.FrameworkNs;
using UnityEngine;

// The Unity player's part: runs the engine stand-in, starts the game, loads a save when one is
// named, runs frames, saves.
// Usage: Host [--load FILE] [--frames N] [--save FILE]
string load = null;
string save = "save.bin";
int frames = 60;
for (int i = 0; i + 1 < args.Length; i += 2)
{
	switch (args[i])
	{
		case "--load": load = args[i + 1]; break;
		case "--save": save = args[i + 1]; break;
		case "--frames": frames = int.Parse(args[i + 1]); break;
		default: Console.Error.WriteLine("usage: Host [--load FILE] [--frames N] [--save FILE]"); return 2;
	}
}

EngineLoop.Reset();
byte[] archive = load == null ? null : File.ReadAllBytes(load);
Startup.Start(archive);
Console.WriteLine(load == null ? "started a new game" : $"started from {load} ({archive.Length} bytes)");
Startup.Tick(frames);
Console.WriteLine($"ran {frames} frames, {Time.time:0.00} s of game time");
byte[] saved = Startup.Save();
File.WriteAllBytes(save, saved);
Console.WriteLine($"saved {save} ({saved.Length} bytes)");
Startup.Terminate();
return 0;
