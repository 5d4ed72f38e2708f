/*
 * Fills in the end-of-round score panel, which hides itself in Awake until GameManager.ShowMenu
 * activates it.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameMenu : MonoBehaviour {

	public static GameMenu _instance;

	public GameObject nowScoreText;														
	public GameObject highScoreText;											
	public GameObject rewardText;											
	public GameObject ReduceWrenchNumText;

	void Awake () {
		_instance = this;
		gameObject.SetActive (false);
	}

	//用于玩家数据的更新：战绩和分数，该游戏的任务取消了分数相关的控制
	public void UpdateScore(long nowScore){
		// The best score is stored as a float under the key "score" and read back as a long. A new
		// score replaces it only when strictly higher, and the kept best goes to the leaderboard
		// on every call.
		long highScore = (long)PlayerPrefs.GetFloat ("score", 0f);
		if(nowScore > highScore){
			highScore = nowScore;
		}
		//保存分数数据
		PlayerPrefs.SetFloat ("score", highScore);
		GameFirstPage._intance.OnAddScoreToLeaderBorad (highScore);
		nowScoreText.GetComponent<Text>().text = nowScore + "";
		highScoreText.GetComponent<Text>().text = highScore + "";
		// The "+bonus" text appears only for a win in a round coded above 100.
		if((GameManager._intance.isWin == true) && RoundsSelect._instance.selectedRound > 100){
			rewardText.GetComponent<Text> ().text = nowScore + "+" + GameManager._intance.bonus;
		} else {
			rewardText.GetComponent<Text> ().text = nowScore + "";
		}
		ReduceWrenchNumText.GetComponent<Text> ().text = "X " + GameManager._intance.ReduceWrenchNum;
	}
}
