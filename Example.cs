// Does Unity's part: builds the scene, calls Start, then runs a frame for each argument.
using System;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

// Wires Clock and Buttons to stub objects, runs their Start and Update by reflection, and after
// each frame prints hand angles, speed text, face index, camera state and button visibility. A
// numeric argument sets the slider; otherwise an argument naming a public Buttons method calls
// that method first.
var face = new SpriteRenderer { sprite = new() };
var clock = new Clock
{
    Chour = new(), Cmin = new(), Csec = new(), Wheel = new(),
    timerScaler = new Slider { value = 1f },
    timeScalerText = new TextMeshProUGUI(),
    sprites = new[] { face.sprite, new() },
};
// Stub components get separate objects, so the renderer is added to the clock's own list to be
// found there.
clock.gameObject.components.Add(face);
var cam = new Transform();
cam.gameObject.components.Add(new Camera());
var buttons = new Buttons { cam = cam, left = new(), right = new(), change = new(), clock = clock };
Call(clock, "Start");
Call(buttons, "Start");
Time.deltaTime = 1f;
foreach (var arg in args)
{
    if (float.TryParse(arg, out var speed))
    {
        clock.timerScaler.value = speed;
    }
    else if (typeof(Buttons).GetMethod(arg) != null)
    {
        Call(buttons, arg);
    }
    Call(clock, "Update");
    // Face is the current sprite's index in sprites, or -1 if none matches.
    Console.WriteLine($"hands {clock.Chour.eulerAngles.z} {clock.Cmin.eulerAngles.z} {clock.Csec.eulerAngles.z} {clock.Wheel.eulerAngles.z} {clock.timeScalerText.text} face {Array.IndexOf(clock.sprites, clock.sr.sprite)} camera {cam.position.x} {cam.GetComponent<Camera>().orthographicSize} buttons {buttons.left.activeSelf} {buttons.right.activeSelf} {buttons.change.activeSelf}");
}

static void Call(object target, string method)
{
    // Finds public or non-public instance methods; an unknown name gives null, so Invoke throws.
    target.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, null);
}
