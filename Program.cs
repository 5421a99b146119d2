// Plays the Unity player and Vuforia's camera: builds the scene, then runs a frame a line.
using System;
using UnityEngine;
using UnityEngine.UI;

// Builds a scene manager with three stages and two markers, a prompt canvas, and a controls canvas
// holding four buttons and an options panel, then sends Awake to all three roots. Each input line
// either sets a marker's tracking flag or is sent as a message name, and then Update is sent and
// the canvas, button and stage state is printed.
GameSceneManager scene = new GameObject().AddComponent<GameSceneManager>();
scene.stages = new[] { new GameObject(), new GameObject(), new GameObject() };
scene.markers = new[] { new GameObject().AddComponent<MarkerManager>(), new GameObject().AddComponent<MarkerManager>() };

GameObject prompt = new GameObject();
Canvas promptCanvas = prompt.AddComponent<Canvas>();
prompt.AddComponent<MarkerUI>();

GameObject controls = new GameObject();
Canvas controlsCanvas = controls.AddComponent<Canvas>();
UIController ui = controls.AddComponent<UIController>();
ui.mountainButton = new GameObject().AddComponent<Button>();
ui.tunnelButton = new GameObject().AddComponent<Button>();
ui.tunnelHalfButton = new GameObject().AddComponent<Button>();
ui.infoButton = new GameObject().AddComponent<Button>();
ui.optionsPanel = new GameObject();
ui.optionsPanel.AddComponent<Animator>();

Send("Awake");

string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ');
    if (words[0] == "found" || words[0] == "lost")
    {
        // "found 1" sets markers[1] to tracking and "lost 1" clears it; a missing index, one that
        // is not a number, or one outside 0 to 1 throws.
        scene.markers[int.Parse(words[1])].VuforiaIsTracking = words[0] == "found";
    }
    else
    {
        Send(line);
    }
    Send("Update");
    Console.WriteLine($"prompt {promptCanvas.enabled}, controls {controlsCanvas.enabled}, mountains {ui.mountainButton.image.color}, info {ui.infoButton.image.color}, tunnel {ui.tunnelButton.image.color}, half {ui.tunnelHalfButton.gameObject.activeSelf}, stage {GameSceneManager.stage}");
}

void Send(string methodName)
{
    // The scene manager receives each message first, so its Awake stores the static instance
    // before the prompt and controls components get Awake.
    foreach (GameObject sceneObject in new[] { scene.gameObject, prompt, controls })
    {
        sceneObject.SendMessage(methodName);
    }
}
