/*
 * Runs the magnet power-up as an on-screen button whose height grows each frame. Start sets
 * Controller.magnet and spawns a star effect. When a height condition is met, MagnetEnd spawns
 * another star, destroys this object and its parent, and clears Controller.magnet. OnGUI draws the
 * button in 1920x1080 design coordinates using either the landscape or the portrait rectangle.
 */
using System;
using UnityEngine;

[Serializable]
public class GUI_Texture_MagnetGUI_Fill : MonoBehaviour
{
  public float native_width;
  public float native_height;
  public float xPositionPortrait;
  public float yPositionPortrait;
  public float xSizePortrait;
  public float ySizePortrait;
  public float xPositionLandScape;
  public float yPositionLandScape;
  public float xSizeLandScape;
  public float ySizeLandScape;
  public GUISkin guiSkin;
  public GUIStyle style_1;
  public int depth;
  public bool magnet;
  public GameObject magnetGUI_Star;

  public GUI_Texture_MagnetGUI_Fill()
  {
    native_width = 1920;
    native_height = 1080;
    xPositionPortrait = 1f;
    yPositionPortrait = 1f;
    xSizePortrait = 1f;
    ySizePortrait = 1f;
    xPositionLandScape = 1f;
    yPositionLandScape = 1f;
    xSizeLandScape = 1f;
    ySizeLandScape = 1f;
    depth = 1;
    magnet = true;
  }

  public virtual void Start()
  {
    UnityEngine.Object.Instantiate(magnetGUI_Star);
    Controller.magnet = true;
  }

  public virtual void Update()
  {
    // The heights grow by 6 and 10 units per second, independent of frame rate.
    ySizePortrait += 6 * Time.deltaTime;
    ySizeLandScape += 10 * Time.deltaTime;
    // The effect ends once either height is above -1. Clearing magnet first stops the second check
    // from calling MagnetEnd again in the same frame.
    if (!(ySizePortrait <= -1) && magnet)
    {
      magnet = false;
      Destroy(transform.parent.gameObject);
      MagnetEnd();
    }

    if (!(ySizeLandScape <= -1) && magnet)
    {
      magnet = false;
      Destroy(transform.parent.gameObject);
      MagnetEnd();
    }
  }

  public virtual void MagnetEnd()
  {
    UnityEngine.Object.Instantiate(magnetGUI_Star);
    Destroy(gameObject);
    // Clearing the shared flag stops Coins_Trigger from pulling pickups toward the player.
    Controller.magnet = false;
  }

  public virtual void OnGUI()
  {
    GUI.depth = depth;
    GUI.skin = guiSkin;
    // The scale maps design pixels to the screen. For example, 1280x720 gives 0.667 on both axes.
    var scaleX = Screen.width / native_width;
    var scaleY = Screen.height / native_height;
    GUI.matrix =
      Matrix4x4.TRS(new Vector3(0, 0, 0),
        Quaternion.identity, new Vector3(scaleX, scaleY, 1));
    // A screen 800 wide or any landscape orientation uses the landscape rectangle. Everything else
    // uses the portrait rectangle.
    if (Screen.width == 800 ||
        Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft ||
        Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft ||
        Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight)
    {
      if (GUI.Button(new Rect(xPositionLandScape, yPositionLandScape,
        xSizeLandScape, ySizeLandScape), string.Empty, style_1)) 
        SendMessage("Button", SendMessageOptions.DontRequireReceiver);
    }
    else if (GUI.Button(new Rect(xPositionPortrait, yPositionPortrait,
      xSizePortrait, ySizePortrait), string.Empty, style_1)) 
      SendMessage("Button", SendMessageOptions.DontRequireReceiver);
  }

  public virtual void Main()
  {
  }
}
