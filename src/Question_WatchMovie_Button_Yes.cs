/*
 * On Button, increments Controller.freeCoins, spawns the ads and reward prefabs, clears
 * showingQuestion so other buttons work again, and destroys the parent dialog.
 */
using System;
using UnityEngine;

[Serializable]
public class Question_WatchMovie_Button_Yes : MonoBehaviour
{
	public Question_WatchMovie_Button_Yes() : base()
	{
	}
	
	public virtual void Button()
	{
		Controller.freeCoins++;
		UnityEngine.Object.Instantiate(this.unityAds);
		UnityEngine.Object.Instantiate(this.reward);
		Controller.showingQuestion = false;
		UnityEngine.Object.Destroy(this.transform.parent.gameObject);
	}
	
	public virtual void Main()
	{
	}
	
	public GameObject unityAds; // null
	public GameObject reward; // null
}
