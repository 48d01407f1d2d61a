/*
 * Checks that PlayerPreFX stores a flag as the int 1 under PlayerPrefs and returns the caller's
 * default only when the key is absent.
 */
using UnityEngine;
using Xunit;

public class HelperTests : Session
{
    [Fact]
    public void PlayerPreFXStoresAFlagAndDefaultsOnlyForAMissingKey()
    {
        PlayerPreFX.SetBool("sound", true);
        Assert.Equal(1, PlayerPrefs.GetInt("sound"));
        Assert.True(PlayerPreFX.GetBool("sound", false));
        PlayerPreFX.SetBool("sound", false);
        Assert.False(PlayerPreFX.GetBool("sound", true));
        // The test never stores "music", so the default comes back.
        Assert.True(PlayerPreFX.GetBool("music", true));
    }
}
