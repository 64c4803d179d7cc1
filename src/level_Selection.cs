/*
 * Runs the level-selection screen. Each level_N button stores N in the static level_no, shows the
 * loading panel, plays a click and loads a scene by build index. Back loads scene 1 and shows an
 * ad, and Escape loads scene 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.SceneManagement;
public class level_Selection : MonoBehaviour
{
    /// <summary>
    /// Static, so the chosen level survives the scene load; level_1 to level_10 set it to 1 through
    /// 10.
    /// </summary>
    public static int level_no;
    public AudioClip btn_click;
    public GameObject loading_panel;
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Escape goes to build index 0, while Back goes to index 1.
            Application.LoadLevel(0);
        }
    }
    public void level_1()
    {
        level_no = 1;
        StartCoroutine(loading());
        // The build index is the level number plus one: level 1 loads scene 2 and level 10 loads
        // scene 11, so the scene order in the build settings must match.
        Application.LoadLevel(2);
        AudioSource.PlayClipAtPoint(btn_click, transform.position);

    }
    public void level_2()
    {
        level_no = 2;
        StartCoroutine(loading());
        Application.LoadLevel(3);
        AudioSource.PlayClipAtPoint(btn_click, transform.position);

    }
    public void level_3()
    {
        level_no = 3;
        StartCoroutine(loading());
        AudioSource.PlayClipAtPoint(btn_click, transform.position);
        Application.LoadLevel(4);

    }
    public void level_4()
    {
        level_no = 4;
        StartCoroutine(loading());
        AudioSource.PlayClipAtPoint(btn_click, transform.position);
        Application.LoadLevel(5);

    }
    public void level_5()
    {
        level_no = 5;
        StartCoroutine(loading());
        AudioSource.PlayClipAtPoint(btn_click, transform.position);
        Application.LoadLevel(6);

    }
    public void level_6()
    {
        level_no = 6;
        StartCoroutine(loading());
        AudioSource.PlayClipAtPoint(btn_click, transform.position);
        Application.LoadLevel(7);

    }
    public void level_7()
    {
        level_no = 7;
        StartCoroutine(loading());
        AudioSource.PlayClipAtPoint(btn_click, transform.position);
        Application.LoadLevel(8);

    }
    public void level_8()
    {
        level_no = 8;
        StartCoroutine(loading());
        AudioSource.PlayClipAtPoint(btn_click, transform.position);
        Application.LoadLevel(9);

    }
    public void level_9()
    {
        level_no = 9;
        StartCoroutine(loading());
        AudioSource.PlayClipAtPoint(btn_click, transform.position);
        Application.LoadLevel(10);

    }
    public void level_10()
    {
        level_no = 10;
        StartCoroutine(loading());
        AudioSource.PlayClipAtPoint(btn_click, transform.position);
        Application.LoadLevel(11);

    }
    public void Back()
    {
        AudioSource.PlayClipAtPoint(btn_click, transform.position);
        Application.LoadLevel(1);
        AdsManager.Instance.ShowAppLovin();

    }
    /// <summary>
    /// Shows the loading panel for two seconds and then hides it. WaitForSeconds uses scaled time,
    /// so with timeScale at 0 the panel would never be hidden.
    /// </summary>
    IEnumerator loading()
    {
        loading_panel.SetActive(true);
        yield return new WaitForSeconds(2);
        loading_panel.SetActive(false);
    }
}
