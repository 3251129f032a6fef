// Plays the engine's part: creates ScoreManager with the level count (first argument) as i_NoLevel and sends it Awake,
// hands each finished level (level:star:score:target:unlock) to AddRecord, then sends TestScoreManager Start.
using System.Linq;
using System.Reflection;

// The first argument is the level count, which Init uses only when no saved list exists yet.
var manager = new ScoreManager { i_NoLevel = int.Parse(args[0]) };
Send(manager, "Awake");
foreach (var level in args.Skip(1))
{
    // Each argument needs five colon-separated integers; fewer fields throw here.
    var f = level.Split(':');
    manager.AddRecord(new LevelRecord(f[0], f[1], f[2], f[3], f[4]));
}
// Must follow Awake, which sets ScoreManager.Instance.
Send(new TestScoreManager(), "Start");

static void Send(object script, string message)
{
    script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(script, null);
}
