/*
 * Tracks enemies left in a level and enables the weapon chosen in the menu. Start seeds the static
 * count from the Enemy array and picks the weapon from Main_menu.count. Update shows count every
 * frame; once it reaches zero, a coroutine waits three seconds, shows level_complete and freezes
 * time.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class Play : MonoBehaviour
{
	public GameObject[] Enemy;
	/// <summary>
	/// Public and static, so code outside this class can lower it. It starts at Enemy.Length.
	/// </summary>
	public static int count;
    public GameObject level_complete;
    public Text Enemy_count;
	public GameObject MachineGun, Pistal,Revolver;
	// Use this for initialization
	void Start ()
    {
        count = Enemy.Length;
        Enemy_count.text =count.ToString();
        Debug.LogError("enemy"+count.ToString());
		// Values 1, 2 and 3 match Continue1 to Continue3 in Main_menu. Any other value leaves all
		// three weapons as they are set in the scene.
		if (Main_menu.count==1)
		{
			Pistal.SetActive(true);
			Revolver.SetActive(false);
			MachineGun.SetActive(false);
			
		}
		if (Main_menu.count == 2)
		{
			Pistal.SetActive(false);
			Revolver.SetActive(true);
			MachineGun.SetActive(false);

		}
		if (Main_menu.count == 3)
		{
			Pistal.SetActive(false);
			Revolver.SetActive(false);
			MachineGun.SetActive(true);
		}
		AdsManager.Instance.DestroyNativeLargeTopLeft();
		AdsManager.Instance.ShownativeaddsmallTopCentre();
	}
	
	// Update is called once per frame
	void Update ()
    {
        Enemy_count.text = count.ToString();
        if (count == 0)
        {
            StartCoroutine(wait());
        }
    }
    IEnumerator  wait()
    {
        yield return new WaitForSeconds(3f);
        level_complete.SetActive(true);
        Time.timeScale = 0;
    }

    
   

}
