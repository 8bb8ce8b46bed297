/*
 * Applies drive torque to the player car from the gas and brake flags. It also keeps the shared
 * static in-air flags that Car2DController reads, setting both to false while touching ground
 * pieces and both to true when leaving one.
 */
using UnityEngine;

public class CarControllerInAir : MonoBehaviour
{
		public static bool frontTireInAir, backTireInAir;
		public static float distCar_AICar;

		private float currentSpeed;

		public Camera main;
		public GameObject AIfrontTire;
		public GameObject AIbackTire;

		/// <summary>
		/// Torque size used for both gas and brake. It is static, so every instance shares it.
		/// </summary>
		public static float speed = 2;

		void Start ()
		{
				distCar_AICar = 0;
		}
	
		void FixedUpdate ()
		{
				// Gas applies negative torque, which turns the body clockwise in Unity 2D, and
				// brake applies the opposite. No torque is applied while paused or before the
				// start.
				if (MobileVehicleControl.gasPressed && StartNotification.moveNow && !StartNotification.pauseClicked) {					
						rigidbody2D.AddTorque (-speed);
				} else if (MobileVehicleControl.brakePressed && StartNotification.moveNow && !StartNotification.pauseClicked) {					
						rigidbody2D.AddTorque (speed);
				}
				currentSpeed = rigidbody2D.velocity.x;
		}

		void LateUpdate ()
		{				
				Physics2D.IgnoreCollision (transform.collider2D, AIfrontTire.collider2D);
				Physics2D.IgnoreCollision (transform.collider2D, AIbackTire.collider2D);
		}

		void OnCollisionEnter2D (Collision2D con)
		{
				if (con.gameObject.name == "EasyHill2DSegment" || con.gameObject.name == "EasyHill2DDeko" || con.gameObject.tag == "BridgeParts"  ) {
						frontTireInAir = false;
						backTireInAir = false;
				}

		}

		void OnCollisionStay2D (Collision2D con)
		{
				if (con.gameObject.name == "EasyHill2DSegment" || con.gameObject.name == "EasyHill2DDeko" || con.gameObject.tag == "BridgeParts"  ) {
						frontTireInAir = false;
						backTireInAir = false;
				}
		}

		/// <summary>
		/// Leaving one ground piece sets both flags to true even if another piece is still being
		/// touched. OnCollisionStay2D sets them back to false on a later physics step while that
		/// contact lasts.
		/// </summary>
		void OnCollisionExit2D (Collision2D con)
		{
				if (con.gameObject.name == "EasyHill2DSegment" || con.gameObject.name == "EasyHill2DDeko" || con.gameObject.tag == "BridgeParts"  ) {
						frontTireInAir = true;
						backTireInAir = true;
				}
		}
}
