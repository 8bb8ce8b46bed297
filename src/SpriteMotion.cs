/*
 * Once StartNotification.moveNow is true, each frame spins this sprite and pins it at a fixed
 * offset from the object named Main Camera. The branch is chosen by this object's own name, and
 * objects with other names are left untouched.
 */
using UnityEngine;

public class SpriteMotion : MonoBehaviour
{
		void Update ()
		{
				// Rotate is scaled by Time.deltaTime, so speeds are degrees per second and do not
				// depend on frame rate; Vector3.back and Vector3.forward spin in opposite
				// directions around the z axis.
				if (StartNotification.moveNow == true) {
						if (this.gameObject.name == "Earth") {
								transform.Rotate (Vector3.back * 40 * Time.deltaTime);
           
								// With the camera at (10, 5), Earth sits at (14, 1, 7); z is fixed
								// at 7 rather than following the camera.
								transform.position = new Vector3 (GameObject.Find ("Main Camera").transform.position.x + 4, 
                                                                  GameObject.Find ("Main Camera").transform.position.y - 4, 
                                                                  7);
        
						} else if (this.gameObject.name == "Earth2") {
								transform.Rotate (Vector3.back * 40 * Time.deltaTime);
           
					
				     
								// GameObject.Find searches by name twice in each branch every
								// frame, and throws a NullReferenceException when no object is
								// named Main Camera.
								transform.position = new Vector3 (GameObject.Find ("Main Camera").transform.position.x - 2, 
                                                                  GameObject.Find ("Main Camera").transform.position.y + 4, 
                                                                  7);
						} else if (this.gameObject.name == "Earth3") {
					
								transform.Rotate (Vector3.forward * 50 * Time.deltaTime);
           
					
           
								// Earth3 keeps the camera's y and sits 7 units to its right.
								transform.position = new Vector3 (GameObject.Find ("Main Camera").transform.position.x + 7, GameObject.Find ("Main Camera").transform.position.y, 
                                                                  7);
						} else if (this.gameObject.name == "Earth1") {
					
								transform.Rotate (Vector3.forward * 30 * Time.deltaTime);
     
						
								transform.position = new Vector3 (GameObject.Find ("Main Camera").transform.position.x - 4, 
                                                                  GameObject.Find ("Main Camera").transform.position.y - 4, 7);
						} else if (this.gameObject.name == "Sun") {
					
								transform.Rotate (Vector3.forward * 30 * Time.deltaTime);
           
						
								transform.position = new Vector3 (GameObject.Find ("Main Camera").transform.position.x - 6, 
					               GameObject.Find ("Main Camera").transform.position.y + 2, 7);
						} else if (this.gameObject.name == "Sun2") {
								transform.Rotate (Vector3.back * 40 * Time.deltaTime);
          				
								transform.position = new Vector3 (GameObject.Find ("Main Camera").transform.position.x + 1, 
                                                                  GameObject.Find ("Main Camera").transform.position.y - 1, 
                                                                  7);
						} else if (this.gameObject.name == "Sun3") {
								transform.Rotate (Vector3.forward * 50 * Time.deltaTime);
          	
								transform.position = new Vector3 (GameObject.Find ("Main Camera").transform.position.x + 3, 
                                                                  GameObject.Find ("Main Camera").transform.position.y + 3, 7);

						}
	
				}
		}
}
