// The engine's part: one object with a child, Start once, then Update for two frames.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

var root = new Transform();
root.AddComponent<BoxCollider2D>();
// Root and child renderers get different extents.y values, 0.25 and 0.75.
root.AddComponent<SpriteRenderer>().bounds.extents.y = 0.25f;
var child = new Transform();
root.children.Add(child);
child.AddComponent<SpriteRenderer>().bounds.extents.y = 0.75f;
var script = root.AddComponent<ObjectPositioning>();
// Start runs once, before any Update.
Call("Start");
foreach (var y in new[] { 2f, 0f })
{
    root.position.y = y;
    Call("Update");
    // Prints the height, then each SpriteRenderer's sortingOrder, separated by spaces.
    Console.WriteLine(y + ": " + string.Join(" ", root.GetComponentsInChildren<SpriteRenderer>().Select(r => r.sortingOrder)));
}

void Call(string name)
{
    // Reflection reaches the non-public Start and Update; an unknown name makes GetMethod return
    // null, and Invoke then throws.
    typeof(ObjectPositioning).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);
}
