/*
 * Starts the rail chase through the menu's play button with Rails(level) and checks what the saved
 * level sets up. That covers which enemy car, arrow and path are active, the spline speed, the
 * player's start pose and velocity, and the countdown text. It then follows the clock, the logged
 * end of the route, and the scene each result button loads.
 */
using SWS;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RailTests : Session
{
    [Fact]
    public void TheSavedLevelIsPlacedWhenTheSceneStarts()
    {
        Rails(4);
        Run("wait 0.1");
        Assert.True(Obj("enemyCar4").activeSelf && Obj("arrow4").activeSelf && Obj("path4").activeSelf);
        Assert.False(Obj("enemyCar1").activeSelf);
        splineMove mover = Get<splineMove>("enemyCar4");
        Assert.Same(Get<PathManager>("path4"), mover.pathContainer);
        Assert.Equal(19f, mover.speed);
        // The player's car starts at pos4 shifted by (-5, 0, -20), with a fixed tilt and a forward
        // velocity of 10.
        AssertAt(Obj("pos4").transform.position + new Vector3(-5, 0, -20), "Car");
        Assert.Equal(Quaternion.Euler(0.9591014f, 0.27f, 359.98f).ToString(), Obj("Car").transform.rotation.ToString());
        Assert.Equal(new Vector3(0, 0, 10).ToString(), Get<Rigidbody>("Car").velocity.ToString());
        Assert.Equal("00:40", Get<Text>("time").text);
    }

    [Theory]
    [InlineData(11)]
    [InlineData(12)]
    [InlineData(13)]
    [InlineData(14)]
    [InlineData(15)]
    public void LevelsElevenToFifteenAddThirtySecondsToWhatIsLeft(int level)
    {
        // Levels 11 to 15 reuse enemy cars 1 to 5, chosen as level - 10. The 12 s already left
        // plus 30 gives 42, shown as "00:42".
        LevelManager2.Instance.Time = 12;
        Rails(level);
        Run("wait 0.5");
        Assert.True(Obj("enemyCar" + (level - 10)).activeSelf);
        Assert.Equal("00:42", Get<Text>("time").text);
    }

    [Fact]
    public void ChaseClockCountsDownAndFreezesOnTheCatch()
    {
        Rails(1);
        Run("wait 10.5");
        Assert.Equal("00:20", Get<Text>("time").text);
        // Touching the enemy car stops the clock. Five more seconds leave the text at "00:20" and
        // Time near 19.5.
        Run("touch Car enemyCar1", "wait 5");
        Assert.Equal("00:20", Get<Text>("time").text);
        Assert.InRange(LevelManager2.Instance.Time, 19.4f, 19.6f);
    }

    [Fact]
    public void ChaseClockStopsShowingAtZero()
    {
        Rails(1);
        // Time keeps going below zero, but the text stays at "00:00".
        Run("wait 32");
        Assert.Equal("00:00", Get<Text>("time").text);
        Assert.True(LevelManager2.Instance.Time < 0);
    }

    [Fact]
    public void TheEndOfTheRouteIsLoggedOnce()
    {
        Rails(1);
        Run("wait 11");
        Assert.DoesNotContain("Chase Ends here", output.ToString());
        Run("wait 2");
        AssertAt(Obj("path1point2").transform.position, "enemyCar1");
        // Splitting on the message gives two parts only when it was printed exactly once, and the
        // enemy car then rests on path1point2.
        Assert.Equal(2, output.ToString().Split("Chase Ends here").Length);
    }

    [Theory]
    [InlineData("BtnNextLevel", 2)]
    [InlineData("ButtonClick2", 2)]
    [InlineData("BtnLevelSelection", 3)]
    [InlineData("ButtonMainMenu", 0)]
    [InlineData("ButtonClick", 2)]
    public void ButtonsLoadTheirScene(string button, int scene)
    {
        Rails(1);
        GameObject before = Obj("PutOnTrack");
        Run("click PutOnTrack " + button);
        // The captured PutOnTrack object tests false the way Unity reports a destroyed object, so
        // the old scene is gone once the button loads the new one.
        Assert.False(before);
        Assert.Equal(scene, Application.loadedLevel);
    }
}
