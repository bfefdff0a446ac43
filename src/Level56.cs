/*
 * Spawns a timed wave of twenty balls for one level. A timer advances only while the shared guiMG
 * manager is not paused, and each of twenty one-shot checks places one prefab at its own marker
 * once the timer passes that slot's threshold. Start tells the manager to expect twenty targets,
 * then Update walks the slots in order every frame. Slots 1 to 8 use BlueBall and slots 9 to 20
 * use GreyBall, spaced two seconds apart from 3 to 41 seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level56 : MonoBehaviour
{
    /// <summary>
    /// Prefab cloned for the first eight slots; GreyBall below is cloned for the remaining twelve.
    /// </summary>
    public GameObject BlueBall;
    public GameObject GreyBall;
    /// <summary>
    /// Seconds of unpaused play since this component started. Nothing resets it, so the schedule
    /// runs only once.
    /// </summary>
    float time = 0;
    /// <summary>
    /// One flag per slot, set when that slot spawns. Without it the threshold check, which stays
    /// true as time grows, would spawn again every later frame.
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
    /// Shared manager: its pause flag gates both the timer and every spawn, and Start writes its
    /// target count.
    /// </summary>
    public guiGameManager guiMG;
    /// <summary>
    /// Slot N uses positionN's world position. Spawned balls get identity rotation, so only where a
    /// marker sits matters, not how it is turned.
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
    /// Start runs before the first Update, so the manager holds the count before any ball exists.
    /// The 20 matches the number of spawn slots below.
    /// </summary>
    void Start()
    {
        guiMG.numberOfTargets = 20;
    }

    // Update is called once per frame
    void Update()
    {

        // Time.deltaTime is scaled game time. While paused the timer holds still, so every
        // remaining spawn shifts later by the length of the pause.
        if (guiMG.pause != true) {
            time += Time.deltaTime;
        }
        // Each slot is a separate if rather than else-if, so one frame can spawn several slots. If
        // a long frame moves time from 4.9 to 7.2, slots 2 and 3 both spawn in that frame, in slot
        // order.
        if (time >= 3 && break1 == false && guiMG.pause != true)
        {
            Instantiate(BlueBall, position1.transform.position, Quaternion.identity);
            break1 = true;
        }
        if (time >= 5 && break2 == false && guiMG.pause != true)
        {
            Instantiate(BlueBall, position2.transform.position, Quaternion.identity);
            break2 = true;
        }
        if (time >= 7 && break3 == false && guiMG.pause != true)
        {
            Instantiate(BlueBall, position3.transform.position, Quaternion.identity);
            break3 = true;
        }
        if (time >= 9 && break4 == false && guiMG.pause != true)
        {
            Instantiate(BlueBall, position4.transform.position, Quaternion.identity);
            break4 = true;
        }
        if (time >= 11 && break5 == false && guiMG.pause != true)
        {
            Instantiate(BlueBall, position5.transform.position, Quaternion.identity);
            break5 = true;
        }
        if (time >= 13 && break6 == false && guiMG.pause != true)
        {
            Instantiate(BlueBall, position6.transform.position, Quaternion.identity);
            break6 = true;
        }
        if (time >= 15 && break7 == false && guiMG.pause != true)
        {
            Instantiate(BlueBall, position7.transform.position, Quaternion.identity);
            break7 = true;
        }
        if (time >= 17 && break8 == false && guiMG.pause != true)
        {
            Instantiate(BlueBall, position8.transform.position, Quaternion.identity);
            break8 = true;
        }
        // From here the prefab switches to GreyBall. Thresholds keep the same two-second step:
        // slot N spawns at 2N+1 seconds, for example slot 9 at 19.
        if (time >= 19 && break9 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position9.transform.position, Quaternion.identity);
            break9 = true;
        }
        if (time >= 21 && break10 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position10.transform.position, Quaternion.identity);
            break10 = true;
        }
        if (time >= 23 && break11 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position11.transform.position, Quaternion.identity);
            break11 = true;
        }
        if (time >= 25 && break12 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position12.transform.position, Quaternion.identity);
            break12 = true;
        }
        if (time >= 27 && break13 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position13.transform.position, Quaternion.identity);
            break13 = true;
        }
        if (time >= 29 && break14 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position14.transform.position, Quaternion.identity);
            break14 = true;
        }
        if (time >= 31 && break15 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position15.transform.position, Quaternion.identity);
            break15 = true;
        }
        if (time >= 33 && break16 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position16.transform.position, Quaternion.identity);
            break16 = true;
        }
        if (time >= 35 && break17 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position17.transform.position, Quaternion.identity);
            break17 = true;
        }
        if (time >= 37 && break18 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position18.transform.position, Quaternion.identity);
            break18 = true;
        }
        if (time >= 39 && break19 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position19.transform.position, Quaternion.identity);
            break19 = true;
        }
        // Last slot, at 41 seconds. After it every flag is true, and Update only keeps adding to
        // the timer.
        if (time >= 41 && break20 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position20.transform.position, Quaternion.identity);
            break20 = true;
        }

        
    }
}
