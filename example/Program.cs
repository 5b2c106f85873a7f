// The engine's part: drops a time piece for each argument TYPE:NAME onto the object NAME.
using System;
using UnityEngine;

// Builds one tagged player holding a clock, then for each argument builds a piece, runs its Start
// by reflection, fakes a trigger from a new collider on the target and prints the resulting state.
GameObject player = new() { name = "Player", tag = "Player" };
PlayerClock clock = player.AddComponent<PlayerClock>();
foreach (string arg in args) {
	string[] parts = arg.Split(':');
	GameObject piece = new();
	Rigidbody2D body = piece.AddComponent<Rigidbody2D>();
	TimePiece timePiece = piece.AddComponent<TimePiece>();
	timePiece.setType(Enum.Parse<TimePiece.Type>(parts[0]));
	timePiece.SendMessage("Start");
	// A target named Player reuses the one player, so the clock totals and exploded flag carry
	// over from argument to argument.
	GameObject other = parts[1] == "Player" ? player : new() { name = parts[1] };
	timePiece.SendMessage("OnTriggerEnter2D", other.AddComponent<Collider2D>());
	Console.WriteLine($"{arg}: speed {body.velocity.x:0.0}, destroyed {piece.destroyed}; clock {clock.mins} mins, {clock.suction} suction, exploded {player.destroyed}");
}
