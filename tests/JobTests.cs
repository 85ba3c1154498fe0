using System.Collections;
using UnityEngine;
using Xunit;
using N = System.Numerics;

public class JobTests
{
    [Fact]
    public void SplashWaitsFourSecondsThenLoadsScene8()
    {
        IEnumerator splash = new StartScreen().Start();
        splash.MoveNext();
        Assert.Equal(4f, ((WaitForSeconds)splash.Current).seconds);
        // Checked before the second MoveNext, so a scene load made before the four-second wait
        // would fail the test.
        Assert.NotEqual(8, Application.loadedLevel);
        splash.MoveNext();
        Assert.Equal(8, Application.loadedLevel);
    }

    [Fact]
    public void AdPreloadAsksForInterstitial()
    {
        new Admob_LoadAds().Start();
        Assert.True(AdmobAd.Instance().interstitial);
    }

    [Theory]
    [InlineData(true, 0, 13)]    // drift 3, then swipe 10
    [InlineData(false, 0, 6)]    // swipe ignored: drift
    [InlineData(true, 180, 353)] // target upside down
    public void CameraOrbitsTarget(bool entered, float targetRoll, float turn)
    {
        var target = new Transform { rotation = Quaternion.Euler(0, 0, targetRoll) };
        var camera = new CameraController { target = target };
        camera.Start();
        // The same Moved touch stays in place for both LateUpdate calls. The cases differ only in
        // whether touchEnter runs between them.
        Input.touches = [new() { phase = TouchPhase.Moved, deltaPosition = new(10, 0, 0) }];
        Time.deltaTime = 1;
        camera.LateUpdate();
        if (entered) camera.touchEnter();
        camera.LateUpdate();
        Assert.Equal(turn, camera.transform.eulerAngles.y, 3);
        Assert.Equal(10, N.Vector3.Distance(camera.transform.position, target.position), 3);
    }
}
