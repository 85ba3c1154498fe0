// Plays the engine's part: starts the scripts, then runs a frame a second per argument.
using System;
using System.Collections;
using UnityEngine;

// Counted down one second per argument below, since deltaTime is set to 1; when the count reaches
// zero, the splash coroutine is resumed.
new Admob_LoadAds().Start();
var camera = new CameraController { target = new() };
camera.Start();
IEnumerator splash = new StartScreen().Start();
splash.MoveNext();
float wait = ((WaitForSeconds)splash.Current).seconds;
Time.deltaTime = 1;
foreach (string arg in args)
{
    if (arg == "enter") camera.touchEnter();
    if (arg == "exit") camera.touchExit();
    // A numeric argument becomes one Moved touch that drags that many pixels along x. Any other
    // argument leaves no touches for that frame.
    Input.touches = float.TryParse(arg, out float pixels) ? [new() { phase = TouchPhase.Moved, deltaPosition = new(pixels, 0, 0) }] : [];
    camera.LateUpdate();
    Vector3 p = camera.transform.position;
    Console.WriteLine($"{arg}: position ({p.x:0.00}, {p.y:0.00}, {p.z:0.00}), turn {camera.transform.eulerAngles.y:0.0}");
    if (wait > 0 && (wait -= Time.deltaTime) <= 0) splash.MoveNext();
}
