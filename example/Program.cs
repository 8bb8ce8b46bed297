/*
 * The start: creates the objects that live across scenes, loads the scene named on the command
 * line (the garage when none), then runs the commands read from standard input, one a line.
 */
using System;

public static class Program
{
	public static void Main(string[] args)
	{
		Commands commands = new Commands(Scenes.Start(new Listener()), Console.Out);
		commands.Run("scene " + (args.Length > 0 ? args[0] : Scenes.Garage));
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			commands.Run(line);
		}
	}
}
