/*
 * Hides every object tagged AllCoins, resets the shared static counter, flag and start time, and
 * spawns 13 rotating logos at randomly chosen coin positions. checklevelStatus tells the player's
 * wheel controller the level is complete once treasurePicked reaches seven.
 */
using UnityEngine;

public class TimeTrialHandler : MonoBehaviour {

    public GameObject[] treasures;
    private GameObject[] tempArray;

	/// <summary>
	/// Static, so these values persist across scene loads until Start resets them.
	/// </summary>
	public static int treasurePicked=0;
    public static float timer;
    public static bool isLevelFinished = false;

    void Start () {
        SingeltonBase<GAManager>.Instance.LogDesignEvent("Episode::QuestMode::LoadingEnd");
        SingeltonBase<GAManager>.Instance.LogDesignEvent("EpisodeStarted::QuestMode");
        tempArray = GameObject.FindGameObjectsWithTag("AllCoins");

        for(int search=0;search<tempArray.Length;search++)
        {
            tempArray[search].SetActive(false);
        }
        treasurePicked = 0;
        setTreasureInLevel();
        timer = Time.time;
        isLevelFinished = false;
	}
	
	void Update () {
	}

    void OnTriggerEnter(Collider collisionInfo)
    {

    }

    public void checklevelStatus()
    {
        // Any count from seven up passes, so repeated calls repeat LevelCompleted.
        if (treasurePicked >= 7)
        {
            GameObject.FindGameObjectWithTag("Player").GetComponent<WheelControllerGeneric>().LevelCompleted();
        }
    }

    public void setTreasureInLevel()
    {
        for (int loop = 0; loop != 13; loop++)
        {
            // Indices can repeat, stacking logos; at least one AllCoins object is required.
            int index = Random.Range(0, tempArray.Length);
            // This quaternion turns the logo -90° about Z.
            GameObject tempGobject = Instantiate(Resources.Load("car_logo"),tempArray[index].transform.position, new Quaternion(0f,0f,-0.7071068f,0.7071068f)) as GameObject;
            tempGobject.transform.localPosition = new Vector3(tempGobject.transform.localPosition.x, tempGobject.transform.localPosition.y + 0.65f, tempGobject.transform.localPosition.z);
            tempGobject.GetComponent<RotateGameObject>().enabled = true;
        }
    }
}
