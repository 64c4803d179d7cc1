// Stand-in for the ad networks behind AdsManager, which no registry here serves: each call the scripts
// make prints one line that names it, and no ad is shown.
using System;
using System.Runtime.CompilerServices;

public class AdsManager
{
    public static AdsManager Instance = new AdsManager();

    public void ShowInterstitial() => Ask();
    public void ShowAppLovin() => Ask();
    public void ShowApLovinRewardedVideo() => Ask();
    public void ShowUnityHeyzappApplovinAdmob() => Ask();
    public void ShownativeaddLargeTopLeft() => Ask();
    public void ShownativeaddLargeTopRight() => Ask();
    public void ShownativeaddsmallTopLeft() => Ask();
    public void ShownativeaddsmallTopRight() => Ask();
    public void ShownativeaddsmallTopCentre() => Ask();
    public void DestroyNativeLargeTopLeft() => Ask();
    public void DestroyNativeLargeTopRight() => Ask();
    public void DestroyNativeSmallTopLeft() => Ask();
    public void DestroyNativeSmallTopRight() => Ask();

    void Ask([CallerMemberName] string call = "") => Console.WriteLine("[ads] " + call);
}
