/*
 * Removes this obstacle 0.4 seconds after it is hit by an object tagged TireCollideWithSpeedBraker
 * or CarBodyCollision. Every frame it also tells 2D physics to ignore contacts with the two
 * assigned tire objects.
 */
using UnityEngine;
using System.Collections;

public class RemoveAICar_TyreWithStoneHurdle : MonoBehaviour {
	
	public GameObject AIfrontTire;
	public GameObject AIbackTire;

	
	
	
	// Update is called once per frame
	void Update () {
		
		Physics2D.IgnoreCollision(transform.collider2D, AIfrontTire.collider2D);
		Physics2D.IgnoreCollision(transform.collider2D,AIbackTire.collider2D);
		
		
	}
	
	void OnCollisionEnter2D(Collision2D con)
	{
		if(con.gameObject.tag == "TireCollideWithSpeedBraker" || con.gameObject.tag == "CarBodyCollision")
		{
			// Each qualifying hit starts its own delay.
			StartCoroutine(DestroySpeedBraker_WaitTime(0.4f));
			
		}
	}
	
	IEnumerator DestroySpeedBraker_WaitTime(float waitTimer)
	{
		
		yield return new WaitForSeconds(waitTimer);
		Destroy(transform.gameObject);
	}
}
