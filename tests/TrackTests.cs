/*
 * Starts the car-controller chase with Chase(0) and waits past the countdown. Each test then
 * touches one track piece with the player "van" and checks what follows: the coin count,
 * checkpoint moves, camera and time-scale swaps, teleporting, knockback on cones and pedestrians,
 * and looping tweens. Session's constructor runs before this one, so every test begins from a
 * reset game that is already past the countdown.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The track pieces of the chase with the car controller, met once the countdown is over.
/// </summary>
public class TrackTests : Session
{
    public TrackTests()
    {
        Chase(0);
        Run("wait 105");
    }

    [Fact]
    public void CoinCrateCountsACoinRisesAndHides()
    {
        // A coin is counted at once. The crate is near y 4 after 1 s and reaches y 8 by 2.1 s,
        // when it is hidden.
        Run("touch van CrateToStar");
        Assert.Equal(1, GameManager.Instance.CoinCollected);
        Run("wait 1");
        Assert.InRange(Obj("CrateToStar").transform.position.y, 3.5f, 4.5f);
        Run("wait 1.1");
        AssertAt(new Vector3(0, 8, 0), "CrateToStar");
        Assert.False(Obj("CrateToStar").activeSelf);
    }

    [Fact]
    public void CheckpointsMoveToTheSecondTarget()
    {
        Run("touch van Target2");
        AssertAt(Obj("SecondTarget").transform.position, "Target2");
        // Collider1 turns on the Anim object and SmoothFollow, turns off CarSmoothFollow and sets
        // the time scale to 0.2. It is all undone by 4 s, and only then does Collider1 move to
        // SecondTarget.
        Run("touch van Collider1");
        Assert.True(Obj("Anim").activeSelf && Get<SmoothFollow>("cam").enabled);
        Assert.False(Get<CarSmoothFollow>("cam").enabled);
        Assert.Equal(0.2f, Time.timeScale);
        Run("wait 3.5");
        AssertAt(Vector3.zero, "Collider1");
        Run("wait 0.5");
        Assert.False(Obj("Anim").activeSelf || Get<SmoothFollow>("cam").enabled);
        Assert.True(Get<CarSmoothFollow>("cam").enabled);
        Assert.Equal(1f, Time.timeScale);
        AssertAt(Obj("SecondTarget").transform.position, "Collider1");
    }

    [Fact]
    public void JumpSwitchesToTheActionCameraInSlowMotion()
    {
        // The jump swaps MAinCam for ActionCamera at z -10.18 with the time scale at 0.2. All of
        // this is reversed after 4 s.
        Run("touch van JumpScripts");
        Assert.True(Obj("ActionCamera").activeSelf);
        Assert.False(Obj("MAinCam").activeSelf);
        AssertAt(new Vector3(0, 0, -10.18f), "ActionCamera");
        Assert.Equal(0.2f, Time.timeScale);
        Run("wait 4");
        Assert.False(Obj("ActionCamera").activeSelf);
        Assert.True(Obj("MAinCam").activeSelf);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void TeleportMovesAndTurnsThePlayerLikeEnd()
    {
        // The van takes End's position and rotation, and the camera turns to -90 degrees about y.
        // The controller is off at a time scale of 0.3 until about 1.1 s later.
        Run("touch van particleStart");
        AssertAt(Obj("End").transform.position, "van");
        Assert.Equal(Obj("End").transform.rotation.ToString(), Obj("van").transform.rotation.ToString());
        Assert.Equal(Quaternion.Euler(0, -90, 0).ToString(), Obj("Cam").transform.rotation.ToString());
        Assert.False(Get<RCCCarControllerV2>("van").enabled);
        Assert.Equal(0.3f, Time.timeScale);
        Run("wait 1.1");
        Assert.True(Get<RCCCarControllerV2>("van").enabled);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void ConesAndPedestriansAreKnockedBackForFiveSecondsAndABendConeBreaks()
    {
        // The cone is pushed back at 4 and the pedestrian at 40, both with gravity off, and
        // gravity returns after 5 s.
        Run("touch van TraficCone", "touch van Peds");
        Rigidbody cone = Get<Rigidbody>("DestroyedObject"), walker = Get<Rigidbody>("PedesTrains");
        Assert.Equal(new Vector3(0, 0, -4).ToString(), cone.velocity.ToString());
        Assert.Equal(new Vector3(0, 0, -40).ToString(), walker.velocity.ToString());
        Assert.False(cone.useGravity || walker.useGravity);
        Run("wait 5.1");
        Assert.True(cone.useGravity && walker.useGravity);
        // An impact of 6 hides BentCone and removes TraficBendCone, while the next test shows that
        // 5 leaves both in place.
        Run("touch van TraficBendCone 6");
        Assert.False(Obj("BentCone").activeSelf);
        Assert.Null(Obj("TraficBendCone"));
    }

    [Fact]
    public void ABendConeStandsAnImpactOfFive()
    {
        Run("touch van TraficBendCone 5");
        Assert.True(Obj("BentCone").activeSelf);
        Assert.NotNull(Obj("TraficBendCone"));
    }

    [Fact]
    public void TrackEffectsTweenAndPickupsLogThePlayersTouch()
    {
        Transform tyre = Obj("tyreScripts").transform, coin = Obj("CoinRoatation").transform, sign = Obj("StartTime").transform;
        AssertAt(new Vector3(0, 8, 0), "ScaleUpDown2");
        string tyreTurn = tyre.forward.ToString(), coinTurn = coin.rotation.ToString();
        float scale = sign.localScale.x;
        // The tyre's facing is unchanged at 1 s and has changed by 1.05 s, while the coin turns
        // continuously.
        Run("wait 1");
        Assert.Equal(tyreTurn, tyre.forward.ToString());
        Assert.NotEqual(coinTurn, coin.rotation.ToString());
        // The sign's scale x after 1 s, added to its starting x, lies between 2.88 and 2.92.
        Assert.InRange(sign.localScale.x, 2.88f - scale, 2.92f - scale);
        Run("wait 0.05");
        Assert.NotEqual(tyreTurn, tyre.forward.ToString());
        // Touching the pickups prints "Star" and "jump humann".
        Run("touch van Powerup", "touch van anm");
        Assert.Contains("Star", output.ToString());
        Assert.Contains("jump humann", output.ToString());
    }
}
