using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds each scene in code, as the engine loads it from the build: 0 loading, 1 menu, 2 to 11 the
/// ten levels. The fields keep what the last build made, for the start and the tests.
/// </summary>
public static class Scenes
{
    public static loading Loading;
    public static Main_menu Menu;
    public static level_Selection Levels;
    public static Play Level;
    public static parachuteEnemy[] Enemies;
    public static GameObject[] Pads;
    public static GameObject Wheel, Environment, Pause;
    static readonly AudioClip click = new AudioClip { name = "click" };

    /// <summary>
    /// Opens scene index now; the scene loads the scripts ask for later are built here too.
    /// </summary>
    public static void Open(int index)
    {
        Engine.BuildScene = Build;
        Engine.Open(index);
    }

    static void Build(int index)
    {
        if (index == 0)
        {
            Loading = Make("Loading").AddComponent<loading>();
            Loading.LoadingSlider = Make("Slider").AddComponent<Slider>();
            Loading.LoadingSlider.maxValue = 100;
        }
        else if (index == 1)
        {
            Menu = Make("Menu").AddComponent<Main_menu>();
            Menu.btn_click = click;
            Menu.sound_img = new[] { new Sprite(), new Sprite() };
            Menu.sound_btn = Make("Sound");
            Menu.sound_btn.AddComponent<Image>().sprite = Menu.sound_img[0];
            // Panels are hidden in the scene, so their scripts' OnEnable waits for them to show.
            Menu.quit = Make("Quit", false);
            Menu.quit.AddComponent<Quit_add>();
            Menu.Gun_Selection = Make("Gun selection", false);
            Menu.Level_selection = Make("Level selection", false);
            Menu.Level_selection.AddComponent<Selection_add>();
            Levels = Menu.Level_selection.AddComponent<level_Selection>();
            Levels.btn_click = click;
            Levels.loading_panel = Make("Loading panel", false);
            Menu.pistol = Make("Pistol");
            Menu.revolver = Make("Revolver", false);
            Menu.gun = Make("Machine gun", false);
            Menu.left1 = Make("Left 1", false);
            Menu.left2 = Make("Left 2", false);
            Menu.right1 = Make("Right 1");
            Menu.right2 = Make("Right 2", false);
            Menu.countinue1 = Make("Continue 1");
            Menu.countinue2 = Make("Continue 2", false);
            Menu.countinue3 = Make("Continue 3", false);
        }
        else
        {
            Level = Make("Level").AddComponent<Play>();
            Level.Enemy_count = Make("Enemy count").AddComponent<Text>();
            Level.level_complete = Make("Level complete", false);
            Level.Pistal = Make("Pistol");
            Level.Revolver = Make("Revolver");
            Level.MachineGun = Make("Machine gun");
            int enemies = 2 + index % 2;
            Level.Enemy = new GameObject[enemies];
            Enemies = new parachuteEnemy[enemies];
            Pads = new GameObject[enemies];
            for (int i = 0; i < enemies; i++)
            {
                Level.Enemy[i] = Make("Enemy " + i);
                // Held in the air until the enemy's script lets it fall.
                Level.Enemy[i].AddComponent<Rigidbody>().isKinematic = true;
                Enemies[i] = Level.Enemy[i].AddComponent<parachuteEnemy>();
                Enemies[i].parachute = Make("Parachute " + i);
                Pads[i] = Make("Landing pad " + i);
                Pads[i].tag = "landingPad";
            }
            Wheel = Make("Wheel");
            Wheel.AddComponent<WHEEL_ROTATE>();
            Environment = Make("Environment", false);
            Make("Starting scripts").AddComponent<starting_scripts>().envirnment = Environment;
            Pause = Make("Pause", false);
            Pause.AddComponent<audio_on_off>();
            Pause.AddComponent<Pause_add>();
        }
    }

    static GameObject Make(string name, bool active = true)
    {
        var made = new GameObject(name);
        made.SetActive(active);
        return made;
    }
}
