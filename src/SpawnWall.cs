/*
 * Closes an entrance behind the player, swapping the passable object for the impassable one a
 * second after the player enters, and reopens it once per closing when the game is on hold.
 */
using UnityEngine;
using System.Collections;

public class SpawnWall : MonoBehaviour {

	public GameObject passable;
	public GameObject impassable;

	bool hasCrossed = false;
	bool hasReset = false;

	void Start () {
		impassable.SetActive(false);
	}
	
	void Update () {
		if(GameUIManager.IsGameOnHold () && !hasReset){
			hasCrossed = false;
			hasReset = true;
			StartCoroutine(switchBlockadeToEntrance());
	    }
	}

	void OnTriggerEnter(Collider other){

		if(hasCrossed)return;

		if(other.CompareTag ("Player")){
			hasCrossed = true;

			StartCoroutine(switchEntranceToBlockade());
		}
	}

	IEnumerator switchEntranceToBlockade(){

		yield return new WaitForSeconds(1);
		// A hold during the wait clears hasCrossed, so the blockade is skipped.
		if(!hasCrossed)yield break;
		// Lets the next hold reopen the entrance.
		hasReset = false;
		passable.SetActive(false);
		impassable.SetActive(true);

		yield return null;
	}

	IEnumerator switchBlockadeToEntrance(){
		passable.SetActive(true);
		impassable.SetActive(false);
		yield return null;
	}
}
