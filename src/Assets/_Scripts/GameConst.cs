/// <summary>
/// String constants naming the saved prefs entries; they hold no logic.
/// </summary>
public class GameConst
{
    // PlayerPrefs keys
    public const string LISTLEVELS = "LISTLEVELS";
    public const string CURLEVEL = "CURLEVEL";
    public const string LEVELCOUNTS = "LEVELCOUNTS";
}
