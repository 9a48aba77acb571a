using System;
using UnityEngine;

[Serializable]
public class Location_BuyNow : MonoBehaviour
{
	public Location_BuyNow() : base()
	{
		this.native_width = 1920f;
		this.native_height = 1080f;
		this.xPositionPortrait = 1f;
		this.yPositionPortrait = 1f;
		this.xSizePortrait = 1f;
		this.ySizePortrait = 1f;
		this.xPositionLandScape = 1f;
		this.yPositionLandScape = 1f;
		this.xSizeLandScape = 1f;
		this.ySizeLandScape = 1f;
		this.depth = 1;
		this.button = true;
	}
	
	public virtual void OnGUI()
	{
		GUI.depth = this.depth;
		GUI.skin = this.guiSkin;
		float x = Screen.width / this.native_width;
		float y = Screen.height / this.native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0f, 0f, 0f), Quaternion.identity, new Vector3(x, y, 1f));
		if (this.button)
		{
			if (Screen.width == 800 || Screen.orientation == UnityEngine.ScreenOrientation.Landscape || Screen.orientation == UnityEngine.ScreenOrientation.Landscape || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight)
			{
				if (GUI.Button(new Rect(this.xPositionLandScape, this.yPositionLandScape, this.xSizeLandScape, this.ySizeLandScape), string.Empty, this.style_1))
				{
					this.gameObject.SendMessage("Button", SendMessageOptions.DontRequireReceiver);
				}
			}
			else if (GUI.Button(new Rect(this.xPositionPortrait, this.yPositionPortrait, this.xSizePortrait, this.ySizePortrait), string.Empty, this.style_1))
			{
				this.gameObject.SendMessage("Button", SendMessageOptions.DontRequireReceiver);
			}
		}
	}
	
	/// <summary>
	/// Re-evaluated every frame so the button reappears or hides as soon as Controller.level or an
	/// unlock flag changes; levels above 4 leave it in its last state.
	/// </summary>
	public virtual void Update()
	{
		if (Controller.level == 1 && Controller.level01 == 1)
		{
			// Switching the button off once you have cleared the level
			this.button = false;
		}
		// Opening up the button again for subsequent levels
		if (Controller.level == 1 && Controller.level01 == 0)
		{
			this.button = true;
		}
		// If you have cleared the level, this switches the button off
		if (Controller.level == 2 && Controller.level02 == 1)
		{
			this.button = false;
		}
		if (Controller.level == 2 && Controller.level02 == 0)
		{
			this.button = true;
		}
		// If you have cleared the level, this switches the button off
		if (Controller.level == 3 && Controller.level03 == 1)
		{
			this.button = false;
		}
		if (Controller.level == 3 && Controller.level03 == 0)
		{
			this.button = true;
		}
		// If you have cleared the level, this switches the button off
		if (Controller.level == 4 && Controller.level04 == 1)
		{
			this.button = false;
		}
		if (Controller.level == 4 && Controller.level04 == 0)
		{
			this.button = true;
		}
	}
	
	// This message is sent by the send message script
	public virtual void Button()
	{
		// Needs exactly one touch ending inside this object's guiTexture, so the message from
		// OnGUI alone does nothing on a mouse-only device.
		if (Input.touchCount == 1)
		{
			Touch touch = Input.touches[0];
			if (touch.phase == TouchPhase.Ended && this.guiTexture.HitTest(touch.position))
			{
				// Only levels 2 to 4 can be bought here; level 1 and levels above 4 do nothing.
				if (Controller.level == 2)
				{
					// Checks the player has enough money to purchase the level
					if (Controller.totalAmount >= Controller.level02Price)
					{
						// Coins are taken before the flag is set; both happen in the same frame,
						// so Update hides the button on the next frame.
						Controller.totalAmount = Controller.totalAmount - Controller.level02Price;
						// If the player has enough, it unlock the level.
						Controller.level02 = 1;
					}
					else
					{
						// Too few coins offers a rewarded video instead of a partial purchase.
						UnityEngine.Object.Instantiate(this.rewardedVideo);
					}
				}
				if (Controller.level == 3)
				{
					// Checks the player has enough money to purchase the level
					if (Controller.totalAmount >= Controller.level03Price)
					{
						Controller.totalAmount = Controller.totalAmount - Controller.level03Price;
						// If the player has enough, it unlock the level.
						Controller.level03 = 1;
					}
					else
					{
						UnityEngine.Object.Instantiate(this.rewardedVideo);
					}
				}
				if (Controller.level == 4)
				{
					// Checks the player has enough money to purchase the level
					if (Controller.totalAmount >= Controller.level04Price)
					{
						Controller.totalAmount = Controller.totalAmount - Controller.level04Price;
						// If the player has enough, it unlock the level.
						Controller.level04 = 1;
					}
					else
					{
						UnityEngine.Object.Instantiate(this.rewardedVideo);
					}
				}
			}
		}
	}
	
	public virtual void Main()
	{
	}
	
	public GameObject rewardedVideo; // null
	public float native_width; // 1920
	public float native_height; // 1080
	public float xPositionPortrait; // 1
	public float yPositionPortrait; // 1
	public float xSizePortrait; // 1
	public float ySizePortrait; // 1
	public float xPositionLandScape; // 1
	public float yPositionLandScape; // 1
	public float xSizeLandScape; // 1
	public float ySizeLandScape; // 1
	public GUISkin guiSkin; // null
	public GUIStyle style_1; // null
	public int depth; // 1
	public bool button; // True
}
