/*
 * Runs the main menu: Escape opens a quit prompt, one button toggles mute, and others open store
 * pages or the gun-selection panel. Picking a gun shows only that gun's model, its arrow buttons
 * and one of three continue buttons. The continue button writes 1, 2 or 3 into the static count,
 * and Play.Start reads it after the level loads to enable the pistol, revolver or machine gun.
 * Each step also swaps native ads through AdsManager.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Main_menu : MonoBehaviour
{
    public GameObject quit;
    public GameObject Level_selection;
    public GameObject Gun_Selection;
    public AudioClip btn_click;
    public Sprite[] sound_img;
    public GameObject sound_btn;
    /// <summary>
    /// Each gun has its own continue button: the pistol shows countinue1, the revolver countinue2
    /// and the machine gun countinue3, so the button on screen decides which count value gets
    /// stored.
    /// </summary>
    public GameObject pistol, gun, revolver, right1, right2, left1, left2,countinue1,countinue2,countinue3;
    /// <summary>
    /// Starts false, so the first Sound() press mutes.
    /// </summary>
    bool muted;
    /// <summary>
    /// Weapon choice that lasts across scene loads because it is static: 1 is the pistol, 2 the
    /// revolver and 3 the machine gun. It stays 0 until a Continue method runs.
    /// </summary>
    public static int count;
    void Start()
    {
        // Play sets timeScale to 0 when a level is complete, so it is set back to 1 here when the
        // menu loads again.
        Time.timeScale = 1;
        AdsManager.Instance.DestroyNativeLargeTopRight();
        AdsManager.Instance.ShownativeaddsmallTopRight();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            quit.SetActive(true);
        }
    }
    public void play()
    {
        AudioSource.PlayClipAtPoint(btn_click, transform.position);
        Gun_Selection.SetActive(true);
        AdsManager.Instance.DestroyNativeLargeTopLeft();
        AdsManager.Instance.ShownativeaddsmallTopLeft();
    }
    public void more()
    {
        AudioSource.PlayClipAtPoint(btn_click, transform.position);
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Developer");
    }
    public void Rate_us()
    {
        AudioSource.PlayClipAtPoint(btn_click, transform.position);
        Application.OpenURL("");
    }
    public void Sound()
    {
        AudioSource.PlayClipAtPoint(btn_click, transform.position);
        if (!muted)
        {
            // sound_img needs at least two entries: index 1 is shown while muted and index 0 while
            // sound is on.
            sound_btn.GetComponent<Image>().sprite = sound_img[1];
            // AudioListener.volume is global, so the mute carries into every scene until it is
            // toggled back.
            AudioListener.volume = 0f;
            muted = true;
        }
        else
        {
            AudioListener.volume = 1f;
            sound_btn.GetComponent<Image>().sprite = sound_img[0];
            muted = false;
        }
    }
    public void yes()
    {
        AudioSource.PlayClipAtPoint(btn_click, transform.position);
        Application.Quit();
    }
    public void no()
    {
        AudioSource.PlayClipAtPoint(btn_click, transform.position);
        quit.SetActive(false);
    }
    /// <summary>
    /// Revolver view: only the revolver model, arrows left1 and right2, and countinue2, which leads
    /// to Continue2.
    /// </summary>
    public void selectRevlver()
    {
        pistol.SetActive(false);
        gun.SetActive(false);
        revolver.SetActive(true);
        left1.SetActive(true);
        left2.SetActive(false);
        right2.SetActive(true);
        right1.SetActive(false);
        countinue1.SetActive(false);
        countinue2.SetActive(true);
        countinue3.SetActive(false);
    }
    public void MachineGun()
    {
        revolver.SetActive(false);
        pistol.SetActive(false);
        gun.SetActive(true);
        left1.SetActive(false);
        left2.SetActive(true);
        right2.SetActive(false);
        countinue1.SetActive(false);
        countinue2.SetActive(false);
        countinue3.SetActive(true);
        
    }
    public void selectPistol()
    {
        revolver.SetActive(false);
        gun.SetActive(false);
        pistol.SetActive(true);
        left1.SetActive(false);
        left2.SetActive(false);
        right1.SetActive(true);
        right2.SetActive(false);
        countinue1.SetActive(true);
        countinue2.SetActive(false);
        countinue3.SetActive(false);
    }
    /// <summary>
    /// Stores the pistol choice, opens level selection and replaces both small top ads with a large
    /// top-left one. Continue2 and Continue3 differ only in the value they store.
    /// </summary>
    public void Continue1()
    {
        count = 1;
        Level_selection.SetActive(true);
        AdsManager.Instance.DestroyNativeSmallTopLeft();
        AdsManager.Instance.DestroyNativeSmallTopRight();
        AdsManager.Instance.ShownativeaddLargeTopLeft();
    }
    public void Continue2()
    {
        count = 2;
        Level_selection.SetActive(true);
        AdsManager.Instance.DestroyNativeSmallTopLeft();
        AdsManager.Instance.DestroyNativeSmallTopRight();
        AdsManager.Instance.ShownativeaddLargeTopLeft();
    }
    public void Continue3()
    {
        count = 3;
        Level_selection.SetActive(true);
        AdsManager.Instance.DestroyNativeSmallTopLeft();
        AdsManager.Instance.DestroyNativeSmallTopRight();
        AdsManager.Instance.ShownativeaddLargeTopLeft();
    }
    
}
