using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The jobs of shared/JOBS.md, through the scenes as the start builds them; what the stand-ins print
/// is read from the console.
/// </summary>
public class JobTests
{
    readonly StringWriter output = new StringWriter();

    public JobTests()
    {
        Console.SetOut(output);
        Time.timeScale = 1;
    }

    void AssertPrinted(params string[] lines)
    {
        foreach (var line in lines) Assert.Contains(line, output.ToString().Split(Environment.NewLine));
    }

    [Fact]
    public void LoadingRestartsTimeShowsAdsAndOpensTheMenuAt99()
    {
        Time.timeScale = 0;
        Scenes.Open(0);
        var bar = Scenes.Loading.LoadingSlider;
        for (int frame = 0; frame < 1000 && !output.ToString().Contains("[scene] 1 loaded"); frame++) Engine.Frame();
        Assert.InRange(bar.value, 99f, 99.2f);
        Assert.Equal(1, Time.timeScale);
        AssertPrinted("[ads] ShownativeaddLargeTopLeft", "[ads] ShownativeaddLargeTopRight", "[ads] ShowInterstitial");
    }
}
