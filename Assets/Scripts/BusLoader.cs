/*
 * On scene start, loads five bus prefabs from Resources and spawns the one chosen by
 * Inventory.busNumber at Spawn's position and rotation.
 */
using UnityEngine;
using UnityEngine.UI;

public class BusLoader : MonoBehaviour {
	
	public GameObject[] Bus;
	public GameObject Spawn;

	void Start () {
		
		// Replaces any array set in the Inspector, so the prefabs must load as Bus1 to Bus5.
		Bus = new GameObject[5];
		
		for (int i = 0; i < 5; i++) {
			Bus [i] = (GameObject)Resources.Load ("Bus" + (i+1));
			
		}
		
		// busNumber 1 to 5 maps to index busNumber minus one; for example, 3 spawns Bus[2].
		if (Inventory.busNumber == 1) {
			Instantiate (Bus [0], Spawn.transform.position, Spawn.transform.rotation);
		} else if (Inventory.busNumber == 2) {
			Instantiate (Bus [1], Spawn.transform.position, Spawn.transform.rotation);
		} else if (Inventory.busNumber == 3) {
			Instantiate (Bus [2], Spawn.transform.position, Spawn.transform.rotation);
		} else if (Inventory.busNumber == 4) {
			Instantiate (Bus [3], Spawn.transform.position, Spawn.transform.rotation);
		} else if (Inventory.busNumber == 5) {
			Instantiate (Bus [4], Spawn.transform.position, Spawn.transform.rotation);
		}	
		else {
			// Any other value, such as 0, falls back to the first bus.
			Instantiate (Bus [0], Spawn.transform.position, Spawn.transform.rotation);	
		}
	}

	void Update () {
	
	}
}
