using UnityEngine;
using System.Collections;

//persist the class in the editor
[System.Serializable]

//Grows this script game object for a short interval, then destroys it.	
public class Star : MonoBehaviour {
	
//	Start function
	
	public IEnumerator Start () {
		yield return new WaitForSeconds (.06f);
		Destroy(gameObject);
			
	}
	
//	update function
	public void Update() {
		// Each axis grows by 3 units per second; over the 0.06 seconds it lives that is about
		// 0.18.
		var scale = transform.localScale;
		scale.x += 3 * Time.deltaTime;
		transform.localScale = scale;
		
		scale = transform.localScale;
		scale.y += 3 * Time.deltaTime;
		transform.localScale = scale;
		
		scale = transform.localScale;
		scale.z += 3 * Time.deltaTime;
		transform.localScale = scale;
	}
}
