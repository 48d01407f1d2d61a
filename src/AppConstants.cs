/*
 * Holds fixed strings: the product identifier for the ad-unlock purchase, and a share message that
 * ends with a store link.
 */
using UnityEngine;

public class AppConstants  {
    public const string UNLOCK_ADS = "unlock_ads"; // Purchase Item string values
    public const string FB_TEXT = "Hey Guys, I have treated the Cursed Zombies and now they look like humans, what are you waiting for? Try this Zombie Surgeon Specialist Game HERE...\n" +
    "https://play.google.com/store/apps/details?id=com.elnofen.zombie.doctor";
}
