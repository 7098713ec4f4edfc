// Stands in for the Unity engine.
using System.Collections;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class GameObject {
	public bool activeSelf = true;
	public void SetActive (bool value) => activeSelf = value;
}

public class Collider (string tag) {
	public bool CompareTag (string other) => other == tag;
}

public class WaitForSeconds (float seconds) {
	public float seconds = seconds;
}

public class MonoBehaviour {
	ArrayList routines = [];

	public void StartCoroutine (IEnumerator routine) {
		if(routine.MoveNext())routines.Add(routine);
	}

	public void SendMessage (string methodName, params object[] args) {
		// A missing method throws here, where Unity only logs an error, and only this object
		// receives the message.
		GetType().GetMethod(methodName, Instance | Public | NonPublic).Invoke(this, args);
	}

	public void Frame (float seconds) {
		var kept = routines.ToArray();
		SendMessage("Update");
		foreach(IEnumerator routine in kept){
			if(routine.Current is WaitForSeconds wait && (wait.seconds -= seconds) > 0)continue;
			if(!routine.MoveNext())routines.Remove(routine);
		}
	}
}
