using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

// The game keeps its state in statics: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class play
{
    /// <summary>
    /// Starts the game through the host on a new save holding these lines ("int KEY 5"; a line
    /// may hold several, joined by |).
    /// </summary>
    public static game_host start(params string[] save_lines) => start(out _, save_lines);

    public static game_host start(out List<string> screen, params string[] save_lines)
    {
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        File.WriteAllLines(path, save_lines.SelectMany(line => line.Split('|')));
        var host = new game_host(path);
        screen = host.start();
        return host;
    }

    /// <summary>
    /// Saves as the host does at the end of its input, and starts again on that save.
    /// </summary>
    public static game_host restart(game_host host, out List<string> screen)
    {
        host.save();
        var again = new game_host(host.save_path);
        screen = again.start();
        return again;
    }
}
