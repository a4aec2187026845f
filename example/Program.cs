using System;
using System.Globalization;
using System.IO;

/// <summary>
/// No arguments: plays the game, one command a line from standard input.
/// "shapes N [SEED]": prints N shapes from ShapeProvider.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length >= 2 && args.Length <= 3 && args[0] == "shapes" && int.TryParse(args[1], out var count) && count >= 0)
        {
            int seed = args.Length == 3 ? int.Parse(args[2], CultureInfo.InvariantCulture) : Environment.TickCount;
            ShapesCommand.Print(count, seed, Console.Out);
            return 0;
        }

        if (args.Length > 0)
        {
            Console.Error.WriteLine("usage: Example            play, reading commands from standard input");
            Console.Error.WriteLine("       Example shapes N [SEED]   print N generated shapes");
            return 2;
        }

        using (var host = new GameHost(Path.Combine(System.AppContext.BaseDirectory, "playerprefs.json")))
        {
            Console.Out.WriteLine(GameHost.Usage);
            string line;
            while (!host.HasQuit && (line = Console.In.ReadLine()) != null)
            {
                // Piped commands are echoed so the output reads as a transcript.
                if (Console.IsInputRedirected)
                    Console.Out.WriteLine("> " + line);
                // As in the Unity player, an exception is logged and the game goes on.
                try
                {
                    host.Execute(line);
                }
                catch (Exception exception)
                {
                    Console.Out.WriteLine("Exception: " + exception);
                }
            }
        }

        return 0;
    }
}
