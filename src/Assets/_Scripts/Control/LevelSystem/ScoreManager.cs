/*
 * Keeps one progress record per level in a list that is stored as a JSON string in PlayerPrefs.
 * Awake publishes this instance through the static Instance, then calls Init and Load in that
 * order. Init writes default records only when nothing is stored yet, so Load always has a stored
 * string to parse. AddRecord replaces a level's entry, then sorts and saves.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

[System.Serializable]
public struct LevelRecord
{
    /// <summary>
    /// Starts a level with zero stars, score and target, and locked (i_Unlock 0); int.Parse throws
    /// on non-numeric text.
    /// </summary>
    public LevelRecord(string level)
    {
        i_Level = int.Parse(level);
        i_Star = 0;
        i_HightScore = 0;
        i_Target = 0;
        i_Unlock = 0;
    }
    /// <summary>
    /// Every value arrives as text and goes through int.Parse, so Load can pass the ToString of
    /// each deserialized JSON value.
    /// </summary>
    public LevelRecord(string level, string star, string hightscore, string target, string unlock)
    {
        i_Level= int.Parse(level);
        i_Star = int.Parse(star);
        i_HightScore = int.Parse(hightscore);
        i_Target = int.Parse(target);
        i_Unlock = int.Parse(unlock);
    }
    public int i_Level { get; set; }
    public int i_Star { get; set; }
    public int i_HightScore { get; set; }
    public int i_Target { get; set; }
    public int i_Unlock { get; set; }
}

public class ScoreManager : MonoBehaviour
{
    public int i_NoLevel;
    static ScoreManager instance;
    public static ScoreManager Instance { get { return instance; } set { instance = value; } }

    public List<LevelRecord> levelRecords; //list level khi bt
    void Awake()
    {
        instance = this;
        Init();
        Load();
    }

    // Start is called before the first frame update
    public void Start()
    {
    }
    public List<LevelRecord> GetList()
    {
        return levelRecords;
    }

    public void Save()
    {
        var lstDatas = new List<Dictionary<string, object>>();
        foreach(LevelRecord item in levelRecords)
        {
            var data = new Dictionary<string, object>();
            data.Add("i_Level", item.i_Level);
            data.Add("i_Star", item.i_Star);
            data.Add("i_HightScore", item.i_HightScore);
            data.Add("i_Target", item.i_Target);
            data.Add("i_Unlock", item.i_Unlock);
            lstDatas.Add(data);
        }
        // The dictionary keys match the lookups in Load, so renaming one breaks reading saved
        // progress.
        PlayerPrefs.SetString(GameConst.LISTLEVELS, MiniJSON.Json.Serialize(lstDatas));
        PlayerPrefs.Save();
    }

    public void Init()
    {
        // Seeding only when the key is absent keeps existing progress across launches.
        if(!PlayerPrefs.HasKey(GameConst.LISTLEVELS))
        {
            levelRecords = new List<LevelRecord>();
            // Level 1 starts unlocked and levels 2 to i_NoLevel start locked; with i_NoLevel below
            // 2, only level 1 is created.
            levelRecords.Add(new LevelRecord(1.ToString(), 0.ToString(), 0.ToString(), 0.ToString(), 1.ToString()));
            for (int i = 2; i <= i_NoLevel; ++i)
            {
                levelRecords.Add(new LevelRecord(i.ToString()));
            }
            Save();
        }
       
        // The current level is reset to 0 on every Init, even when saved records exist.
        PlayerPrefs.SetInt(GameConst.CURLEVEL, 0);
        PlayerPrefs.SetInt(GameConst.LEVELCOUNTS, i_NoLevel);
    }

    public void Load()
    {
        string value = PlayerPrefs.GetString(GameConst.LISTLEVELS);
        levelRecords = new List<LevelRecord>();
        var data = MiniJSON.Json.Deserialize(value) as List<object>;
        foreach (object item in data)
        {
            var level = (Dictionary<string, object>)item;
            LevelRecord levelRecord = new LevelRecord( level["i_Level"].ToString(), 
                                                            level["i_Star"].ToString(), 
                                                            level["i_HightScore"].ToString(),
                                                            level["i_Target"].ToString(),
                                                            level["i_Unlock"].ToString());
            levelRecords.Add(levelRecord);
        }
        Save();
    }

    public void AddRecord(LevelRecord newRec)
    {
        //kiểm tra xem nếu điểm cao hơn thì lấy điểm cao hơn
        if (levelRecords[newRec.i_Level - 1].i_HightScore <= newRec.i_HightScore)
        {

            if (levelRecords[newRec.i_Level - 1].i_Star <= newRec.i_Star)
            {
                levelRecords.RemoveAt(newRec.i_Level - 1);
                // Add appends at the end, so Sort must run to restore the level-to-index ordering.
                levelRecords.Add(newRec);
            }
        }
        Sort();
        Save();


    }

    public void Sort()
    {
        levelRecords = levelRecords.OrderBy(t => t.i_Level).ToList();

        
    }
}
