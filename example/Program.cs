using System;
using UnityEngine;

// The game's start: opens the loading scene and plays once through as a player would, running frames
// between clicks. Buttons are the scripts' public methods, as a Unity button's click calls them.
Scenes.Open(0);
while (Scenes.Loading.LoadingSlider.value < 99) Engine.Frame();
Engine.Frame();
var menu = Scenes.Menu;
Step("Sound off", menu.Sound);
Console.WriteLine("Volume " + AudioListener.volume);
Step("Sound on", menu.Sound);
Console.WriteLine("Volume " + AudioListener.volume);
Step("Escape", () => Engine.PressKey(KeyCode.Escape));
Step("No", menu.no);
Step("Play", menu.play);
Step("Revolver", menu.selectRevlver);
Step("Pistol", menu.selectPistol);
Step("Machine gun", menu.MachineGun);
Step("Continue", menu.Continue3);
Step("Level 1", Scenes.Levels.level_1);
Engine.Frame();
for (int i = 0; i < Scenes.Enemies.Length; i++)
{
    // The engine's physics would report the landing.
    Step("Enemy " + i + " lands", () => Scenes.Enemies[i].gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = Scenes.Pads[i] }));
}
Step("Pause", () => Scenes.Pause.SetActive(true));
Console.WriteLine("Audio paused: " + AudioListener.pause);
Step("Resume", () => Scenes.Pause.SetActive(false));
foreach (var enemy in Scenes.Enemies)
{
    // The enemies' side lowers the count as each is shot.
    Step("Shoot " + enemy.gameObject.name, () => Play.count--);
    Console.WriteLine("Enemies left: " + Scenes.Level.Enemy_count.text);
}
while (!Scenes.Level.level_complete.activeSelf) Engine.Frame();
Console.WriteLine("Level complete panel shown, time scale " + Time.timeScale);

void Step(string what, Action press)
{
    Console.WriteLine("> " + what);
    press();
    Engine.Frame();
}
