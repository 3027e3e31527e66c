// The start: does the host's part for the main menu and the loading screen, in place of Unity and
// its scenes, and prints each step.
using System;
using UnityEngine;
using UnityEngine.UI;

Host.Reset();

// The main menu: a camera, the objects that MainMenu finds, MainMenu with its fields.
var camera = new GameObject("Main Camera") { tag = "MainCamera" };
camera.AddComponent<Camera>();
string[] names = { "more-games", "rate-us", "Gari", "play", "text", "Character", "Layer-62" };
foreach (var name in names) new GameObject(name);
foreach (var name in new[] { "more-games", "rate-us" }) GameObject.Find(name).AddComponent<Animator>().enabled = false;
var holder = new GameObject("MainMenu");
var menu = holder.AddComponent<MainMenu>();
menu.party = menu.party1 = holder.AddComponent<ParticleSystem>();
menu.audio = holder.AddComponent<AudioSource>();
menu.Exit_Popup = new GameObject("Exit_Popup");
menu.Exit_Popup.SetActive(false);

// The scene "LoadingScene", built when build index 0 loads.
Host.Scenes[0] = () =>
{
    var bar = new GameObject("bar");
    bar.AddComponent<Image>();
    bar.AddComponent<loading>();
    bar.AddComponent<LoadingScene>();
    Console.WriteLine($"scene loaded: build index 0 (LoadingScene), SceneNumber {LoadingScene.SceneNumber}");
};

Console.WriteLine("main menu: intro");
Host.Run(4f);
foreach (var name in names)
    Console.WriteLine($"  {name} at {GameObject.Find(name).transform.position}");
Console.WriteLine($"  more-games animator on: {GameObject.Find("more-games").GetComponent<Animator>().enabled}");

Console.WriteLine("main menu: Play pressed");
var play = new GameObject("Play button");
play.AddComponent<Button>().onClick.AddListener(menu.playbtn);
Host.Click(play);

int frames = 0;
while (Host.Loads.Count < 2 && frames++ < 1000)
{
    Host.Frame();
    var bar = GameObject.Find("bar");
    if (bar != null && frames % 50 == 0) Console.WriteLine($"  bar fill {bar.GetComponent<Image>().fillAmount:F2}");
}
Console.WriteLine($"scene loaded: build index {Host.Loads[Host.Loads.Count - 1]} (SceneNumber)");
