using UnityEngine;

public class StartEggandNumber : MonoBehaviour
{
    public GameObject eggNumberStart;
    
    // Start is called before the first frame update
    public void Start()
    {
        // eggNumberStart must carry an EggLevelColor component when this starts.
        eggNumberStart.GetComponent<EggLevelColor>().eggColorAndLevel();
    }

    
}
