/*
 * Adds the minutes and suction that callers pass to running totals, and explode destroys the
 * clock's whole game object.
 */
using UnityEngine;

public class PlayerClock : MonoBehaviour {
	public int mins, suction;

	public void addMins (int mins) {
		this.mins += mins;
	}

	public void addSuction (int suction) {
		this.suction += suction;
	}

	public void explode () {
		Destroy(gameObject);
	}
}
