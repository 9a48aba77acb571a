// Stand-in for the sign-in, achievements and leaderboards service, which is not rebuilt: it keeps
// who is signed in, the achievements unlocked and each leaderboard's submitted scores, and records
// what a Show call would show. Nothing goes over a network.
using System.Collections.Generic;

public class GoogleGPGS
{
	internal static GoogleGPGS instance;
	public bool signedIn;
	public readonly HashSet<string> achievements = new HashSet<string>();
	public readonly Dictionary<string, List<long>> leaderboards = new Dictionary<string, List<long>>();
	public string shown;

	public static GoogleGPGS Instance() => instance ?? (instance = new GoogleGPGS());

	public void Login() => signedIn = true;
	public void UnlockAchievement(string id) => achievements.Add(id);
	public void ShowAchievements() => shown = "achievements";
	public void ShowLeaderboard(string id) => shown = id;

	public void SubmitScore(string id, long score)
	{
		if (!leaderboards.ContainsKey(id)) leaderboards[id] = new List<long>();
		leaderboards[id].Add(score);
	}
}
