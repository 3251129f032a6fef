using UnityEngine;

public class TestScoreManager : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Instance is null unless ScoreManager.Awake has run.
        var list = ScoreManager.Instance.GetList();
        foreach(var record in list)
        {
            Debug.Log(record.i_Level +"_"+record.i_Star +"_"+record.i_HightScore +"_"+ record.i_Target +"_"+ record.i_Unlock);
        }
        
    }
}
