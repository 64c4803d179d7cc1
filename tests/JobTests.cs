/*
 * Tests drive the scripts through scenes built by Scenes.Open, advance time with Engine.Frame and
 * PressKey, and check both object state and the lines captured from the console. Engine,
 * Time.timeScale, AudioListener and the scripts' static fields such as Main_menu.count, Play.count
 * and level_Selection.level_no live across tests, so each test opens the scene it needs instead of
 * relying on earlier ones.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine's state is static, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// What the scripts do, job by job, through the scenes as the start builds them; what the stand-ins print
/// is read from the console.
/// </summary>
public class JobTests
{
    readonly StringWriter output = new StringWriter();

    /// <summary>
    /// xUnit builds a new instance for each test, so each one captures into a fresh writer;
    /// timeScale is reset because the level and loading tests can leave it at 0.
    /// </summary>
    public JobTests()
    {
        Console.SetOut(output);
        Time.timeScale = 1;
    }

    void Frames(int count)
    {
        for (int i = 0; i < count; i++) Engine.Frame();
    }

    void AssertPrinted(params string[] lines)
    {
        // The whole captured text is split into lines and each expected line must match one
        // exactly, so a longer line that merely contains the text does not pass.
        foreach (var line in lines) Assert.Contains(line, output.ToString().Split(Environment.NewLine));
    }

    Main_menu OpenMenu()
    {
        Scenes.Open(1);
        // A built scene's Start methods run only on the first frame after the open, so the menu is
        // not set up until this frame.
        Engine.Frame();
        return Scenes.Menu;
    }

    [Fact]
    public void LoadingRestartsTimeShowsAdsAndOpensTheMenuAt99()
    {
        Time.timeScale = 0;
        Scenes.Open(0);
        var bar = Scenes.Loading.LoadingSlider;
        // Up to 1000 frames are run, stopping as soon as the menu scene's load line appears; the
        // bar should then sit between 99 and 99.2.
        for (int frame = 0; frame < 1000 && !output.ToString().Contains("[scene] 1 loaded"); frame++) Engine.Frame();
        Assert.InRange(bar.value, 99f, 99.2f);
        Assert.Equal(1, Time.timeScale);
        AssertPrinted("[ads] ShownativeaddLargeTopLeft", "[ads] ShownativeaddLargeTopRight", "[ads] ShowInterstitial");
    }

    [Fact]
    public void EscapeShowsTheQuitPromptNoHidesItYesQuits()
    {
        Time.timeScale = 0;
        var menu = OpenMenu();
        Assert.Equal(1, Time.timeScale);
        AssertPrinted("[ads] DestroyNativeLargeTopRight", "[ads] ShownativeaddsmallTopRight");
        // The key counts as pressed only during the next frame, which clears it after Update.
        Engine.PressKey(KeyCode.Escape);
        Engine.Frame();
        Assert.True(menu.quit.activeSelf);
        AssertPrinted("[ads] ShowApLovinRewardedVideo");
        // Buttons are plain method calls, so their effect is checked without running a frame.
        menu.no();
        Assert.False(menu.quit.activeSelf);
        Assert.DoesNotContain("[quit]", output.ToString());
        menu.yes();
        AssertPrinted("[quit]");
    }

    [Fact]
    public void SoundMutesThenUnmutes()
    {
        var menu = OpenMenu();
        var image = menu.sound_btn.GetComponent<Image>();
        // Sprite 1 and volume 0 when muted, sprite 0 and volume 1 when not.
        foreach (int muted in new[] { 1, 0, 1, 0 })
        {
            menu.Sound();
            Assert.Equal((1f - muted, menu.sound_img[muted]), (AudioListener.volume, image.sprite));
        }
        AssertPrinted("[sound] click");
    }

    [Fact]
    public void LinksOpenTheDeveloperPageAndTheRatingAddress()
    {
        var menu = OpenMenu();
        menu.more();
        AssertPrinted("[url] https://play.google.com/store/apps/developer?id=Sample+Developer");
        menu.Rate_us();
        AssertPrinted("[url] ");
    }

    [Fact]
    public void EachGunSelectorShowsOnlyItsGunArrowsAndContinue()
    {
        var menu = OpenMenu();
        menu.play();
        Assert.True(menu.Gun_Selection.activeSelf);
        AssertPrinted("[ads] DestroyNativeLargeTopLeft", "[ads] ShownativeaddsmallTopLeft");
        var guns = new[] { menu.pistol, menu.revolver, menu.gun };
        var continues = new[] { menu.countinue1, menu.countinue2, menu.countinue3 };
        var arrows = new[] { menu.left1, menu.left2, menu.right1, menu.right2 };
        var selectors = new Action[] { menu.selectPistol, menu.selectRevlver, menu.MachineGun };
        // Left 1, left 2, right 1, right 2 after each selector; the machine gun leaves right 1 as it was.
        var shownArrows = new[] { "0010", "1001", "0100" };
        // Selectors are indexed pistol 0, revolver 1, machine gun 2; the order 1, 2, 0 makes each
        // selector run after a different gun was shown.
        foreach (int chosen in new[] { 1, 2, 0 })
        {
            selectors[chosen]();
            Assert.Equal(Enumerable.Range(0, 3).Select(i => i == chosen), guns.Select(gun => gun.activeSelf));
            Assert.Equal(Enumerable.Range(0, 3).Select(i => i == chosen), continues.Select(button => button.activeSelf));
            Assert.Equal(shownArrows[chosen], string.Concat(arrows.Select(arrow => arrow.activeSelf ? 1 : 0)));
        }
    }

    bool[] LevelGuns() => new[] { Scenes.Level.Pistal.activeSelf, Scenes.Level.Revolver.activeSelf, Scenes.Level.MachineGun.activeSelf };

    [Fact]
    public void ContinueCarriesTheChosenGunIntoTheLevel()
    {
        var menu = OpenMenu();
        menu.Continue2();
        // The count is static and survives into the level scene, which reads it to show only the
        // chosen gun.
        Assert.Equal(2, Main_menu.count);
        Assert.True(menu.Level_selection.activeSelf);
        AssertPrinted("[ads] ShowInterstitial", "[ads] DestroyNativeSmallTopLeft", "[ads] DestroyNativeSmallTopRight", "[ads] ShownativeaddLargeTopLeft");
        Scenes.Levels.level_1();
        // The first frame performs the requested load of scene 2; the second runs the new scene's
        // Start.
        Frames(2);
        Assert.Equal(new[] { false, true, false }, LevelGuns());

        // With the count back at 0 the level shows all three guns.
        Main_menu.count = 0;
        Scenes.Open(2);
        Engine.Frame();
        Assert.Equal(new[] { true, true, true }, LevelGuns());
    }

    [Fact]
    public void LevelButtonShowsLoadingAndLoadsItsScene()
    {
        OpenMenu().Level_selection.SetActive(true);
        Scenes.Levels.level_5();
        // Level n loads scene n + 1, since scenes 0 and 1 are the loading scene and the menu.
        Assert.Equal(5, level_Selection.level_no);
        Assert.True(Scenes.Levels.loading_panel.activeSelf);
        Engine.Frame();
        AssertPrinted("[sound] click", "[scene] 6 loaded");
    }

    [Fact]
    public void BackLoadsTheMenuAndEscapeTheLoadingScene()
    {
        OpenMenu().Level_selection.SetActive(true);
        // Clearing the captured text keeps the earlier menu load line from satisfying the check
        // below.
        output.GetStringBuilder().Clear();
        Scenes.Levels.Back();
        Engine.Frame();
        AssertPrinted("[ads] ShowAppLovin", "[scene] 1 loaded");
        // Scenes.Menu now refers to the menu rebuilt by the load.
        Scenes.Menu.Level_selection.SetActive(true);
        Engine.PressKey(KeyCode.Escape);
        Engine.Frame();
        AssertPrinted("[scene] 0 loaded");
    }

    [Fact]
    public void LevelCompleteShowsThreeSecondsAfterTheLastEnemy()
    {
        Scenes.Open(3);
        Engine.Frame();
        var level = Scenes.Level;
        // Scene 3 gets 2 + 3 % 2 = 3 enemies.
        Assert.Equal("3", level.Enemy_count.text);
        AssertPrinted("[ads] DestroyNativeLargeTopLeft", "[ads] ShownativeaddsmallTopCentre");
        Play.count = 1;
        // 600 frames are ten seconds of scaled time with one enemy left, and the panel must stay
        // hidden.
        Frames(600);
        Assert.Equal("1", level.Enemy_count.text);
        Assert.False(level.level_complete.activeSelf);
        Play.count = 0;
        // 180 frames of 1/60 s make exactly three seconds; the panel appears only on the frame
        // after.
        Frames(180);
        Assert.False(level.level_complete.activeSelf);
        Engine.Frame();
        Assert.True(level.level_complete.activeSelf);
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void EnemyFallsUntilItTouchesALandingPad()
    {
        // Scene 2 gets 2 + 2 % 2 = 2 enemies; the first frame releases them to fall.
        Scenes.Open(2);
        Engine.Frame();
        var enemy = Scenes.Enemies[0];
        var body = enemy.GetComponent<Rigidbody>();
        Assert.False(body.isKinematic);
        Assert.True(body.useGravity);
        // The crate keeps the default tag, so touching it must leave the parachute and crate
        // shown.
        var crate = new GameObject("Crate");
        enemy.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = crate });
        Assert.True(enemy.parachute.activeSelf && crate.activeSelf);
        enemy.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = Scenes.Pads[0] });
        Assert.False(enemy.parachute.activeSelf || Scenes.Pads[0].activeSelf);
        // Re-freezing the body and running a frame checks that no later frame releases it again.
        body.isKinematic = true;
        Engine.Frame();
        Assert.True(body.isKinematic);
    }

    [Fact]
    public void PropsTurnOnTheEnvironmentAndSpinTheWheel()
    {
        Scenes.Open(2);
        Assert.False(Scenes.Environment.activeSelf);
        Engine.Frame();
        Assert.True(Scenes.Environment.activeSelf);
        Engine.Frame();
        Assert.Equal(50f, Scenes.Wheel.transform.eulerAngles.z);
    }

    [Fact]
    public void PausePanelPausesAudioAndShowsAnAd()
    {
        Scenes.Open(2);
        Engine.Frame();
        // SetActive sends OnEnable at once, so the audio pause is read without a frame.
        Scenes.Pause.SetActive(true);
        Assert.True(AudioListener.pause);
        AssertPrinted("[ads] ShowUnityHeyzappApplovinAdmob");
        Scenes.Pause.SetActive(false);
        Assert.False(AudioListener.pause);
    }
}
