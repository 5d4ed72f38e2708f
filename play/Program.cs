// The host's start: registers the two scenes, loads scene 0, runs its first frame and reads typed
// commands, one a line, until quit, the end of input or Application.Quit.
using System;
using UnityEngine;

public static class Program
{
	public static int Main (string[] args)
	{
		Scenes.Register ();
		Engine.LoadScene (0);
		Engine.Frame ();
		Commands commands = new Commands (Console.Out);
		string line;
		while (!Engine.QuitRequested && (line = Console.ReadLine ()) != null)
			if (!commands.Execute (line)) break;
		return 0;
	}
}
