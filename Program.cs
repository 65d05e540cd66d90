// The start: does Unity's part. Arguments: trailer speed in m/s, then each sensor's x.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

// float.Parse throws on text it cannot read, and the trailer speed f[0] needs at least one
// argument.
float[] f = args.Select(float.Parse).ToArray();
game g = new GameObject { tag = "game" }.AddComponent<game>();
new GameObject { tag = "trailer", rigidbody = new Rigidbody { velocity = new Vector3 { x = f[0] } } };
foreach (float x in f.Skip(1)) new GameObject { tag = "sensor", transform = { position = new Vector3 { x = x } } };
// Bounds.min stays at zero, so the spot spans 0 to 5 on each axis: a sensor at x 3 is inside it,
// one at x 6 is outside.
parkingspot spot = new GameObject { collider = new Collider { bounds = new Bounds { max = new Vector3 { x = 5, y = 5, z = 5 } } } }.AddComponent<parkingspot>();
Reklam ad = new GameObject().AddComponent<Reklam>();
PlayerPrefs.SetInt("reklam", 1);
// Start runs on spot and then on ad, followed by two rounds of Update; NonPublic lets private
// Start and Update methods be found.
foreach (string m in new[] { "Start", "Update", "Update" })
	foreach (MonoBehaviour s in new MonoBehaviour[] { spot, ad })
		s.GetType().GetMethod(m, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(s, null);
Console.WriteLine("trailerParked: " + g.trailerParked);
