/*
 * Flashes six light objects by running two coroutines that take turns, each starting the other
 * after 0.3 seconds, so the pattern repeats for as long as the coroutines run. Start calls lights,
 * which starts lights1 first. Both steps keep red2 and white2 on and swap the other pairs: lights1
 * shows red3 and white3, and lights2 shows red1 and white1. Each step ends after it starts its
 * partner, so only one coroutine waits at a time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PoliceLights : MonoBehaviour
{
   
    public GameObject white1;
    public GameObject white2;
    public GameObject white3;
    public GameObject red1;
    public GameObject red2;
    public GameObject red3;
    void Start()
    {
        lights();
    }
    public void lights()
    {
      
        StartCoroutine(lights1());
    }
    public IEnumerator lights2()
    {
        red1.SetActive(true);
        white1.SetActive(true);
        red3.SetActive(false);
        white2.SetActive(true);
        red2.SetActive(true);
        white3.SetActive(false);
        // The 0.3-second wait sets the flash rate, and the next call to lights1 continues the
        // loop.
        yield return new WaitForSeconds(0.3f);
        StartCoroutine(lights1());
    }
    public IEnumerator lights1()
    {
        Debug.Log("ligths");
        white1.SetActive(false);
        red2.SetActive(true);
        white3.SetActive(true);
        red1.SetActive(false);
        white2.SetActive(true);
        red3.SetActive(true);
        yield return new WaitForSeconds(0.3f);
        StartCoroutine(lights2());
    }

    // Update is called once per frame
    public void Update()
    {
     
    }
}
