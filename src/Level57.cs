/*
 * Spawns twenty balls in four waves of five for one level. A timer advances only while guiMG is
 * not paused, and each slot spawns its prefab once at its marker when the timer reaches the slot's
 * threshold. The waves come at 4, 11, 18 and 25 seconds. Slots 1 to 6 are BlueBall and slots 7 to
 * 20 are GreyBall. Start sets the manager's target count to twenty before Update begins the
 * schedule.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level57 : MonoBehaviour
{
    /// <summary>
    /// Used for slots 1 to 6; GreyBall is used for slots 7 to 20.
    /// </summary>
    public GameObject BlueBall;
    public GameObject GreyBall;
    /// <summary>
    /// Seconds of unpaused play since this component started. Nothing resets it, so each wave fires
    /// only once.
    /// </summary>
    float time = 0;
    /// <summary>
    /// Per-slot spawned flags. They stop a slot whose threshold has passed from spawning again on
    /// every later frame.
    /// </summary>
    bool break1 = false;
    bool break2 = false;
    bool break3 = false;
    bool break4 = false;
    bool break5 = false;
    bool break6 = false;
    bool break7 = false;
    bool break8 = false;
    bool break9 = false;
    bool break10 = false;
    bool break11 = false;
    bool break12 = false;
    bool break13 = false;
    bool break14 = false;
    bool break15 = false;
    bool break16 = false;
    bool break17 = false;
    bool break18 = false;
    bool break19 = false;
    bool break20 = false;
    /// <summary>
    /// Shared manager whose pause flag freezes the timer and blocks spawning, and whose target
    /// count Start sets.
    /// </summary>
    public guiGameManager guiMG;
    /// <summary>
    /// Slot N spawns at positionN's world position with identity rotation. Balls in one wave appear
    /// in the same frame, each at its own marker.
    /// </summary>
    public Transform position1;
    public Transform position2;
    public Transform position3;
    public Transform position4;
    public Transform position5;
    public Transform position6;
    public Transform position7;
    public Transform position8;
    public Transform position9;
    public Transform position10;
    public Transform position11;
    public Transform position12;
    public Transform position13;
    public Transform position14;
    public Transform position15;
    public Transform position16;
    public Transform position17;
    public Transform position18;
    public Transform position19;
    public Transform position20;




    /// <summary>
    /// Start runs before any Update, so the manager's count of 20 is in place before the first
    /// wave. It matches the twenty slots below.
    /// </summary>
    void Start()
    {
        guiMG.numberOfTargets = 20;
    }

    // Update is called once per frame
    void Update()
    {

        // Scaled deltaTime is added only while unpaused. A ten-second pause moves every later wave
        // ten seconds later.
        if (guiMG.pause != true) {
            time += Time.deltaTime;
        }
        // The first five checks share the threshold of 4 and run in sequence within one Update.
        // All five spawn in the first frame the timer reaches 4, slot 1 first.
        if (time >= 4 && break1 == false && guiMG.pause != true)
        {
            Instantiate(BlueBall, position1.transform.position, Quaternion.identity);
            break1 = true;
        }
        if (time >= 4 && break2 == false && guiMG.pause != true)
        {
            Instantiate(BlueBall, position2.transform.position, Quaternion.identity);
            break2 = true;
        }
        if (time >= 4 && break3 == false && guiMG.pause != true)
        {
            Instantiate(BlueBall, position3.transform.position, Quaternion.identity);
            break3 = true;
        }
        if (time >= 4 && break4 == false && guiMG.pause != true)
        {
            Instantiate(BlueBall, position4.transform.position, Quaternion.identity);
            break4 = true;
        }
        if (time >= 4 && break5 == false && guiMG.pause != true)
        {
            Instantiate(BlueBall, position5.transform.position, Quaternion.identity);
            break5 = true;
        }
        // Slot 6 is still BlueBall, so the 11-second wave is one blue ball followed by four grey
        // ones from slots 7 to 10.
        if (time >= 11 && break6 == false && guiMG.pause != true)
        {
            Instantiate(BlueBall, position6.transform.position, Quaternion.identity);
            break6 = true;
        }
        if (time >= 11 && break7 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position7.transform.position, Quaternion.identity);
            break7 = true;
        }
        if (time >= 11 && break8 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position8.transform.position, Quaternion.identity);
            break8 = true;
        }
        if (time >= 11 && break9 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position9.transform.position, Quaternion.identity);
            break9 = true;
        }
        if (time >= 11 && break10 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position10.transform.position, Quaternion.identity);
            break10 = true;
        }
        // Third wave, slots 11 to 15 at 18 seconds, all GreyBall.
        if (time >= 18 && break11 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position11.transform.position, Quaternion.identity);
            break11 = true;
        }
        if (time >= 18 && break12 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position12.transform.position, Quaternion.identity);
            break12 = true;
        }
        if (time >= 18 && break13 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position13.transform.position, Quaternion.identity);
            break13 = true;
        }
        if (time >= 18 && break14 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position14.transform.position, Quaternion.identity);
            break14 = true;
        }
        if (time >= 18 && break15 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position15.transform.position, Quaternion.identity);
            break15 = true;
        }
        if (time >= 25 && break16 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position16.transform.position, Quaternion.identity);
            break16 = true;
        }
        if (time >= 25 && break17 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position17.transform.position, Quaternion.identity);
            break17 = true;
        }
        if (time >= 25 && break18 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position18.transform.position, Quaternion.identity);
            break18 = true;
        }
        if (time >= 25 && break19 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position19.transform.position, Quaternion.identity);
            break19 = true;
        }
        // Last slot of the 25-second wave. After this frame every flag is true, and Update only
        // advances the timer.
        if (time >= 25 && break20 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position20.transform.position, Quaternion.identity);
            break20 = true;
        }

        
    }
}
