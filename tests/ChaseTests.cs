/*
 * Drives a chase level through the shared test session and checks what the player sees and what
 * the game stores. Each test sets PlayerPrefs before calling Chase, which loads the level with the
 * number passed in; the rival that takes part is enemyCar numbered one higher, so Chase(2) races
 * enemyCar3. Run feeds timed waits, button clicks and collisions into the scene, and Obj, Get and
 * AssertAt read the resulting objects, components and positions. Since time scale and PlayerPrefs
 * persist between tests, each test states the settings it depends on.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ChaseTests : Session
{
    [Fact]
    public void LevelSetupPlacesBothCarsOnTheMarkersOfTheRivalsFirstWaypoint()
    {
        PlayerPrefs.SetInt("Environment", 1);
        PlayerPrefs.SetInt("vehicle", 1);
        // Environment 1 is expected to give the Forest skybox, and vehicle 1 the truck with cam2,
        // while the van, cam1 and enemyCar1 stay hidden.
        Chase(1);
        SmartAICar2_3 rival = Get<SmartAICar2_3>("enemyCar2");
        Assert.Equal(2, rival.waypoints.Count);
        // The spawn markers share the waypoint's suffix: a first waypoint named "point3" would put
        // the truck on playerpos3 and the rival on enemypos3.
        string marker = rival.waypoints[0].gameObject.name.Replace("point", "");
        Assert.Equal("Forest", RenderSettings.skybox.name);
        Assert.True(Obj("truck").activeSelf && Obj("cam2").activeSelf && Obj("enemyCar2").activeSelf);
        Assert.False(Obj("van").activeSelf || Obj("cam1").activeSelf || Obj("enemyCar1").activeSelf);
        AssertAt(Obj("playerpos" + marker).transform.position, "truck");
        AssertAt(Obj("enemypos" + marker).transform.position, "enemyCar2");
    }

    /// <summary>
    /// Setting 0 is on-screen left and right buttons, 1 is accelerometer and 2 is steering wheel;
    /// the mobile controller is expected on in every case.
    /// </summary>
    [Theory]
    [InlineData(0, false, false)]
    [InlineData(1, true, false)]
    [InlineData(2, false, true)]
    public void SteeringSettingPicksTheControllerMode(int setting, bool accelerometer, bool wheel)
    {
        PlayerPrefs.SetInt("setting", setting);
        Chase(0);
        RCCCarControllerV2 car = Get<RCCCarControllerV2>("van");
        Assert.True(car.mobileController);
        Assert.Equal(accelerometer, car.useAccelerometerForSteer);
        Assert.Equal(wheel, car.steeringWheelControl);
    }

    [Theory]
    [InlineData(0, 0)]
    [InlineData(4, 1)]
    public void CountdownFreezesTheCarThenHandsOverControl(int openLevels, int setting)
    {
        PlayerPrefs.SetInt("setting", setting);
        Chase(openLevels);
        // During the countdown the van is disabled and time runs at 0.03, with the brake and arrow
        // hints matching the steering mode: break1, left1 and right1 for setting 0, and only
        // break2 for setting 1.
        Run("wait 0.1");
        Assert.False(Get<RCCCarControllerV2>("van").enabled);
        Assert.True(Obj("TXt").activeSelf && Obj("gas1").activeSelf);
        Assert.Equal(new[] { setting == 0, setting == 1, setting == 0, setting == 0 },
            new[] { Obj("break1").activeSelf, Obj("break2").activeSelf, Obj("left1").activeSelf, Obj("right1").activeSelf });
        Assert.Equal(0.03f, Time.timeScale);
        // By this point the countdown is expected to have ended: normal time, start sounds, race
        // UI shown, all hints hidden, and the active rival's torque raised to 1500.
        Run("wait 105");
        Assert.Equal(1f, Time.timeScale);
        Assert.True(Obj("soundStart3").activeSelf && Obj("soundGO").activeSelf && Obj("pauseBtn").activeSelf);
        Assert.True(Obj("race").activeSelf && Obj("map1").activeSelf);
        Assert.Equal(setting == 0, Obj("left").activeSelf);
        Assert.False(Obj("TXt").activeSelf || Obj("gas1").activeSelf || Obj("break1").activeSelf || Obj("break2").activeSelf
            || Obj("left1").activeSelf || Obj("right1").activeSelf);
        Assert.True(Get<LightsEffects>("light").enabled);
        Assert.Equal(1500, Get<SmartAICar2_3>("enemyCar" + (openLevels + 1)).EngineTorque);
        Assert.True(Get<RCCCarControllerV2>("van").enabled);
    }

    [Fact]
    public void RaceClockCountsDownAndAtZeroShowsTheLoss()
    {
        Chase(0);
        // The clock reads 57 seconds at 105.5 and 7 seconds at 155.5, so it drops one second per
        // waited second and hits zero before 163.5; the two readings use different formats, and
        // the expected strings keep them exactly.
        Run("wait 105.5");
        Assert.Equal("00:57", Get<Text>("timeText").text);
        Run("wait 50");
        Assert.Equal("00 : 07", Get<Text>("timeText").text);
        Assert.False(Obj("loseDialog").activeSelf);
        Run("wait 8");
        Assert.True(Obj("loseDialog").activeSelf);
        Assert.False(Obj("pauseBtn").activeSelf);
        Assert.Equal(0f, Time.timeScale);
    }

    [Fact]
    public void PauseShowsAnAdAndStopsTimeAndResumeUndoesIt()
    {
        Chase(0);
        Run("click CustomController paused");
        // Pausing is checked through the ad message written to the captured output, not through
        // any ad object.
        Assert.Contains("GPA would show a Interstitial ad", output.ToString());
        Assert.True(Obj("pauseDialog").activeSelf);
        Assert.False(Obj("sound1").activeSelf || Get<RCCCarControllerV2>("van").enabled);
        Assert.Equal(0f, Time.timeScale);
        Run("click CustomController Resume");
        Assert.False(Obj("pauseDialog").activeSelf);
        Assert.True(Obj("sound1").activeSelf && Get<RCCCarControllerV2>("van").enabled);
        Assert.Equal(1f, Time.timeScale);
        // The "pausee" button is a separate pause path that shows the Pause object and mutes
        // sound3.
        Run("click CustomController pausee");
        Assert.True(Obj("Pause").activeSelf);
        Assert.False(Obj("sound3").activeSelf);
    }

    [Fact]
    public void SteeringButtonsSaveAndApplyTheirModeAtOnce()
    {
        Chase(0);
        RCCCarControllerV2 car = Get<RCCCarControllerV2>("van");
        // Opening settings freezes time, and each steering button saves its mode, applies it to
        // the live car, closes the panel and restarts time.
        Run("click CustomController Setting");
        Assert.True(Obj("setting").activeSelf);
        Assert.Equal(0f, Time.timeScale);
        Run("click CustomController Steering");
        Assert.Equal(2, PlayerPrefs.GetInt("setting"));
        Assert.True(car.steeringWheelControl);
        Assert.False(Obj("setting").activeSelf);
        Assert.Equal(1f, Time.timeScale);
        Run("click CustomController Accelerometer");
        Assert.Equal(1, PlayerPrefs.GetInt("setting"));
        Assert.True(car.useAccelerometerForSteer && !car.steeringWheelControl);
        Run("click CustomController LeftRight");
        Assert.Equal(0, PlayerPrefs.GetInt("setting"));
        Assert.False(car.useAccelerometerForSteer || car.steeringWheelControl);
    }

    [Theory]
    [InlineData("Restart", 1)]
    [InlineData("MainMenu", 0)]
    [InlineData("Exit", 0)]
    [InlineData("Next", 0)]
    public void LeavingSetsTimeBackAndLoadsItsScene(string button, int scene)
    {
        Chase(0);
        GameObject before = Obj("CustomController");
        Run("click CustomController paused", "click CustomController " + button);
        // Unity's bool conversion returns false for a destroyed object, so this confirms the old
        // scene is gone; Restart reloads scene 1 and the other buttons load scene 0.
        Assert.False(before);
        Assert.Equal(scene, Application.loadedLevel);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void NitrousBoostsAndBlursThenComesBackAfterTheCooldown()
    {
        Chase(0);
        Run("wait 105");
        RCCCarControllerV2 car = Get<RCCCarControllerV2>("van");
        // Known values make the boost visible: max speed 100 becomes 250, speed 20 becomes 120,
        // torque 4 becomes 1000, and all three return to their old values afterwards.
        car.maxspeed = 100;
        car.speed = 20;
        car.engineTorque = 4;
        CameraFilterPack_Blur_Focus blur = Get<CameraFilterPack_Blur_Focus>("cam1");
        Run("click nitrous cll");
        Assert.False(Obj("BTnNitrous").activeSelf);
        Assert.Equal(new[] { 250f, 120f, 1000f }, new[] { car.maxspeed, car.speed, car.engineTorque });
        Assert.True(blur.enabled && Obj("nti1").activeSelf);
        // The blur size is expected at 2.75 after 0.75 seconds and at 3 after the boost ends; the
        // button stays hidden at 6.25 seconds and comes back within 21.25.
        Run("wait 0.75");
        Assert.Equal(2.75f, blur._Size);
        Run("wait 5.5");
        Assert.Equal(new[] { 100f, 20f, 4f }, new[] { car.maxspeed, car.speed, car.engineTorque });
        Assert.False(blur.enabled || Obj("nti1").activeSelf || Obj("BTnNitrous").activeSelf);
        Assert.Equal(3f, blur._Size);
        Run("wait 15");
        Assert.True(Obj("BTnNitrous").activeSelf);
    }

    [Fact]
    public void DistanceToTheRivalShowsTwoDigits()
    {
        Chase(1);
        // A gap of 7.6 units is expected to show as "08", rounded and padded to two digits.
        Obj("enemyCar2").transform.position = Obj("van").transform.position + new Vector3(0, 0, 7.6f);
        Run("wait 0.1");
        Assert.Equal("08", Get<Text>("time").text);
    }

    [Theory]
    [InlineData(30, 45)]
    [InlineData(200, 80)]
    [InlineData(400, 95)]
    [InlineData(600, 110)]
    [InlineData(120, 45)]
    public void MinimapZoomFollowsHalfTheDistance(float distance, float fieldOfView)
    {
        Chase(1);
        // The first wait lets the scene run once before the rival is moved; the second lets the
        // minimap react to the new gap.
        Run("wait 0.1");
        Obj("enemyCar2").transform.position = Obj("van").transform.position + new Vector3(0, 0, distance);
        Run("wait 0.1");
        Assert.Equal(fieldOfView, Get<Camera>("MiniCam").fieldOfView);
    }

    [Fact]
    public void WaypointMarkerGetsThePlayersVehicleAndItsCamera()
    {
        PlayerPrefs.SetInt("vehicle", 2);
        Chase(0);
        Run("wait 0.1");
        WaypointSystem marker = Get<WaypointSystem>("waypointscheck");
        Assert.Same(Obj("pickuptruck"), marker.Player);
        Assert.Same(Get<Camera>("cam3"), marker.Camera);
    }

    [Fact]
    public void TouchingTheChasedCarCatchesItOnce()
    {
        PlayerPrefs.SetInt("Level", 3);
        PlayerPrefs.SetInt("YourTotalScore", 100);
        PlayerPrefs.SetInt("Environment", 2);
        Chase(2);
        Run("wait 105.5");
        string clock = Get<Text>("timeText").text;
        // Two touches on the same rival award the score only once: 100 plus 500 gives 600,
        // OpenLevels becomes 3 and Level goes from 3 to 4.
        Run("touch van enemyCar3", "touch van enemyCar3", "wait 2");
        Assert.True(CarChase.hit);
        Assert.Equal(600, PlayerPrefs.GetInt("YourTotalScore"));
        Assert.Equal(3, PlayerPrefs.GetInt("OpenLevels"));
        Assert.Equal(1, PlayerPrefs.GetInt("SNT"));
        Assert.Equal(4, PlayerPrefs.GetInt("Level"));
        // Catching the rival stops the clock, shows the win dialog, places the police and enemy
        // display cars on the two racers and makes the van kinematic.
        Assert.Equal(clock, Get<Text>("timeText").text);
        Assert.True(Obj("winDialog").activeSelf);
        AssertAt(Obj("policeCar1").transform.position, "van");
        AssertAt(Obj("EnemyCar").transform.position, "enemyCar3");
        Assert.True(Get<Rigidbody>("van").isKinematic);
    }

    [Fact]
    public void PoliceLightsAlternateEveryThreeTenthsOfASecond()
    {
        Chase(0);
        Run("wait 105");
        // red1 and white3 are expected in opposite states, and red1 flips after 0.3 seconds and
        // flips back after another 0.3.
        bool red = Obj("red1").activeSelf;
        Assert.NotEqual(red, Obj("white3").activeSelf);
        Run("wait 0.3");
        Assert.NotEqual(red, Obj("red1").activeSelf);
        Run("wait 0.3");
        Assert.Equal(red, Obj("red1").activeSelf);
    }
}
