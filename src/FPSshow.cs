using UnityEngine;

/// <summary>
/// Shows the average frame rate over each interval in an attached GUIText.
/// </summary>
public class FPSshow : MonoBehaviour
{
    public float updateInterval = 0.5f;
 
    private float accum = 0; // FPS accumulated over the interval
    private int frames  = 0; // Frames drawn over the interval
    private float timeleft; // Left time for current interval
 
    void Start()
    {
        // With no GUIText the component turns itself off rather than failing every frame.
        if( !GetComponent<GUIText>() )
        {
            print("FramesPerSecond needs a GUIText component!");
            enabled = false;
            return;
        }
        timeleft = updateInterval;  
    }

    void Update()
    {
        timeleft -= Time.deltaTime;
        // Adds the instantaneous rate scaled by timeScale, so a paused game (timeScale 0) reads 0.
        accum += Time.timeScale/Time.deltaTime;
        ++frames;
 
        // Interval ended - update GUI text and start new interval
        if( timeleft <= 0.0f )
        {
            // display two fractional digits (f2 format)
            GetComponent<GUIText>().text = "" + (accum/frames).ToString("f2");
            timeleft = updateInterval;
            accum = 0.0f;
            frames = 0;
        }
    }
}
