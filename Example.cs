/*
 * Each argument drives a SpawnWall: a number runs a frame of that many seconds and prints both
 * objects' states, hold or play sets the pause flag, and any other word enters as a trigger tag.
 */
using UnityEngine;

var wall = new SpawnWall { passable = new(), impassable = new() };
wall.SendMessage("Start");
foreach(var step in args){
	if(float.TryParse(step, out var seconds)){
		wall.Frame(seconds);
		System.Console.WriteLine($"{wall.passable.activeSelf} {wall.impassable.activeSelf}");
	}
	else if(step is "hold" or "play")GameUIManager.gameOnHold = step == "hold";
	else wall.SendMessage("OnTriggerEnter", new Collider(step));
}
