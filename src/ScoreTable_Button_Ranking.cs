using System;
using UnityEngine;

[Serializable]
public class ScoreTable_Button_Ranking : MonoBehaviour
{
	public ScoreTable_Button_Ranking() : base()
	{
	}
	
	public virtual void Start()
	{
		// Shows the banner as soon as the score screen starts.
		AdmobAd.Instance().ShowBannerAd();
	}
	
	public virtual void Button()
	{
		// Submits the run's score; the leaderboard API takes long scores.
		GoogleGPGS.Instance().SubmitScore("YOUR_LEADERBOARD_ID", Controller.score);
		GoogleGPGS.Instance().ShowLeaderboard("YOUR_LEADERBOARD_ID");
	}
	
	public virtual void Main()
	{
	}
}
