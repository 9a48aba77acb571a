/*
 * Makes a GUITexture act as a press button. A single touch released over it spawns the gpgs
 * prefab, and its x/y scale changes while it is pressed.
 */
using UnityEngine;

[System.Serializable]
public class GPGS_Button : MonoBehaviour {

	public GameObject gpgs;

	
	void Update () {
	
		if (Input.touchCount == 1 && Input.touches[0].phase == TouchPhase.Ended) {				
			Touch touch = Input.touches[0];							
			if (guiTexture.HitTest(touch.position)) {
				Instantiate(gpgs);					
			}
		}
		
		
		// The scale is 0.06 by 0.04 only while mouse button 0 is held over the texture. Otherwise
		// x and y drop to 0, and z is left unchanged.
		if(Input.GetMouseButton(0) && guiTexture.HitTest(Input.mousePosition)) {
			
			Vector3 scale = transform.localScale;
			scale.x = 0.06f;
			scale.y = 0.04f;
			transform.localScale = scale;
		}else{
			
			Vector3 scale = transform.localScale;
			scale.x = 0;
			scale.y = 0;
			transform.localScale = scale;
		}
				
	}
}
