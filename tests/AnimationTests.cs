using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class AnimationTests
{
    /// <summary>
    /// A new player whose scene holds an inactive UI panel, to be activated once its scripts are set.
    /// </summary>
    private static GameObject Panel()
    {
        Player.Reset();
        GameObject panel = new GameObject("Panel", typeof(RectTransform));
        panel.SetActive(false);
        panel.AddComponent<Image>();
        return panel;
    }

    private static List<float> EachSecond(int seconds, Func<float> value)
    {
        List<float> values = new List<float>();
        for (int second = 0; second < seconds; second++)
        {
            Player.Run(1);
            values.Add(value());
        }
        return values;
    }

    [Fact]
    public void SimpleFade_PingPongsTheAlpha()
    {
        GameObject panel = Panel();
        panel.AddComponent<SimpleFade>().isLoop = true;
        panel.SetActive(true);

        Assert.Equal(new[] { 0.5f, 1f, 0.5f, 0f, 0.5f }, EachSecond(5, () => panel.GetComponent<Image>().color.a));
    }

    [Fact]
    public void SimpleMove_WaitsItsTimeThenMovesToTheFinalPosition()
    {
        GameObject panel = Panel();
        panel.transform.position = new Vector3(0, 10, 0);
        SimpleMove move = panel.AddComponent<SimpleMove>();
        move.finalPosition = new Vector3(0, 110, 0);
        move.time = 2;
        panel.SetActive(true);

        Assert.Equal(new[] { 10f, 10f, 60f, 110f, 110f }, EachSecond(5, () => panel.transform.position.y));
    }

    [Fact]
    public void SimpleRotate_TurnsTheAngleAboutTheAxisOnce()
    {
        GameObject panel = Panel();
        SimpleRotate rotate = panel.AddComponent<SimpleRotate>();
        rotate.RotAxis = new Vector3(0, 0, 1);
        rotate.angle = 90;
        panel.SetActive(true);

        Player.Run(2);
        Assert.Equal(MathF.Sqrt(0.5f), panel.transform.rotation.z, 4);
        Player.Run(1);
        Assert.Equal(MathF.Sqrt(0.5f), panel.transform.rotation.w, 4);
    }
}
