/*
 * Builds garland and Rotaterrr components on new GameObjects, fills their public fields, and calls
 * their private Start or Update through SendMessage, then reads the results back; Main prints each
 * garland light's position, colour and lifetime, then the cube's final angles.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static class Program {

    static GameObject At(float x, float y, float z) => new GameObject { transform = { position = new(x, y, z) } };

    public static List<GameObject> StringGarland(float step = 1) {
        var script = new GameObject().AddComponent<garland>();
        script.Center = At(0, 0, 0);
        script.StartPos = At(5, 0, 0);
        script.FinishPos = At(1, 20, 0);
        script.Step = step;
        script.Angle = 20;
        script.SendMessage("Start");
        // Reads the private _light list by reflection, so renaming that field makes GetField
        // return null and this line throw.
        return (List<GameObject>)typeof(garland).GetField("_light", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(script);
    }

    public static Vector3 TurnCube(Vector3 angle, float deltaTime, int frames) {
        var script = new GameObject().AddComponent<Rotaterrr>();
        script.Angle = angle;
        Time.deltaTime = deltaTime;
        for (var frame = 0; frame < frames; frame++)
            script.SendMessage("Update");
        return script.transform.eulerAngles;
    }

    static void Main() {
        foreach (var light in StringGarland())
            Console.WriteLine($"{light.transform.position} {light.particleSystem.startColor} {light.particleSystem.startLifetime}s");
        Console.WriteLine($"cube {TurnCube(new(0, 90, 0), 0.25f, 4)}");
    }
}
