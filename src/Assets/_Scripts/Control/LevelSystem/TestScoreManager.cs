using UnityEngine;

public class TestScoreManager : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        var list = ScoreManager.Instance.GetList();
        foreach(var i in list)
        {
            Debug.Log(i.i_Level +"_"+i.i_Star +"_"+i.i_HightScore +"_"+ i.i_Target +"_"+ i.i_Unlock);
        }
        
    }
}
