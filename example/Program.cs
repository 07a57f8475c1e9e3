/*
 * Runs two scripts by hand, calling their private message methods through reflection in a set
 * order: the environment registers itself on Awake, then the rope renderers' points are printed
 * while seen and again after the script is unseen and one transform has moved.
 */
using System;
using System.Reflection;
using UnityEngine;

var environment = new AS_Environment();
Send(environment, "Awake");
Console.WriteLine($"AS_SniperKit.Environment is this environment: {AS_SniperKit.Environment == environment}");

var left = new LineRenderer { positionCount = 3 };
var right = new LineRenderer { positionCount = 3 };
var ropes = new UpdateSelfRopePositions { LeftLineRenderer = left, RightLineRenderer = right };
for (int i = 0; i < 3; i++)
{
	ropes.LeftRopeTransforms.Add(new Transform { position = new Vector3(-1, i, 0) });
	ropes.RightRopeTransforms.Add(new Transform { position = new Vector3(1, i, 0) });
}
Send(ropes, "OnBecameVisible");
Send(ropes, "Update");
Print("Seen:");
ropes.LeftRopeTransforms[0].position = new Vector3(5, 5, 5);
Send(ropes, "OnBecameInvisible");
Send(ropes, "Update");
Print("Unseen, left transform 0 moved:");

void Print(string title)
{
	Console.WriteLine(title);
	for (int i = 0; i < 3; i++)
		Console.WriteLine($"  point {i}: left {left.GetPosition(i)}, right {right.GetPosition(i)}");
}

// Only non-public instance methods match; for an unknown name GetMethod returns null and the
// Invoke call on it throws.
static void Send(object script, string message) =>
	script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
