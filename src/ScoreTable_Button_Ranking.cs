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
		// Controller.total is cast to long because the leaderboard API takes long scores; a
		// fractional part is dropped.
		GoogleGPGS.Instance().SubmitScore("YOUR_LEADERBOARD_ID", (long) Controller.total);
		GoogleGPGS.Instance().ShowLeaderboard("YOUR_LEADERBOARD_ID");
	}
	
	public virtual void Main()
	{
	}
}
