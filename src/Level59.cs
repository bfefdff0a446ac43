/*
 * Spawns twenty balls for one level in small timed groups while guiMG is not paused. The groups
 * come at 5, 13, 15, 24, 30, 32 and 37 seconds, with two or four slots each. Only slots 1 and 2
 * are BlueBall, and the rest are GreyBall. Each slot fires once at its own marker. Start sets the
 * manager's target count to twenty before Update runs the schedule.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level59 : MonoBehaviour
{
    /// <summary>
    /// Used for slots 1 and 2 only; GreyBall fills slots 3 to 20.
    /// </summary>
    public GameObject BlueBall;
    public GameObject GreyBall;
    /// <summary>
    /// Seconds of unpaused play since this component started. It is never reset, so each group
    /// spawns once.
    /// </summary>
    float time = 0;
    /// <summary>
    /// One flag per slot, set on spawn. Without it a passed threshold would keep spawning a ball
    /// every frame.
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
    /// Shared manager whose pause flag freezes the timer and spawning, and whose target count Start
    /// writes.
    /// </summary>
    public guiGameManager guiMG;
    /// <summary>
    /// Slot N spawns at positionN's world position with identity rotation, so a marker's rotation
    /// has no effect.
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
    /// Runs before the first Update, so the manager's count is set before any spawn. The 20 matches
    /// the twenty slots.
    /// </summary>
    void Start()
    {
        guiMG.numberOfTargets = 20;
    }

    // Update is called once per frame
    void Update()
    {

        // Only scaled, unpaused time is counted. A pause shifts every remaining group later by its
        // length.
        if (guiMG.pause != true) {
            time += Time.deltaTime;
        }
        // The 5-second group has four slots: the first two are BlueBall and slots 3 and 4 are
        // GreyBall, all spawned in the same frame in slot order.
        if (time >= 5 && break1 == false && guiMG.pause != true)
        {
            Instantiate(BlueBall, position1.transform.position, Quaternion.identity);
            break1 = true;
        }
        if (time >= 5 && break2 == false && guiMG.pause != true)
        {
            Instantiate(BlueBall, position2.transform.position, Quaternion.identity);
            break2 = true;
        }
        if (time >= 5 && break3 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position3.transform.position, Quaternion.identity);
            break3 = true;
        }
        if (time >= 5 && break4 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position4.transform.position, Quaternion.identity);
            break4 = true;
        }
        // The 13- and 15-second pairs are close together. A frame long enough to take the timer
        // from 12.5 to 15.1 spawns all four of slots 5 to 8 at once.
        if (time >= 13 && break5 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position5.transform.position, Quaternion.identity);
            break5 = true;
        }
        if (time >= 13 && break6 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position6.transform.position, Quaternion.identity);
            break6 = true;
        }
        if (time >= 15 && break7 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position7.transform.position, Quaternion.identity);
            break7 = true;
        }
        if (time >= 15 && break8 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position8.transform.position, Quaternion.identity);
            break8 = true;
        }
        // Four slots, 9 to 12, at 24 seconds.
        if (time >= 24 && break9 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position9.transform.position, Quaternion.identity);
            break9 = true;
        }
        if (time >= 24 && break10 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position10.transform.position, Quaternion.identity);
            break10 = true;
        }
        if (time >= 24 && break11 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position11.transform.position, Quaternion.identity);
            break11 = true;
        }
        if (time >= 24 && break12 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position12.transform.position, Quaternion.identity);
            break12 = true;
        }
        // Pairs at 30 and 32 seconds, slots 13 to 16.
        if (time >= 30 && break13 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position13.transform.position, Quaternion.identity);
            break13 = true;
        }
        if (time >= 30 && break14 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position14.transform.position, Quaternion.identity);
            break14 = true;
        }
        if (time >= 32 && break15 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position15.transform.position, Quaternion.identity);
            break15 = true;
        }
        if (time >= 32 && break16 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position16.transform.position, Quaternion.identity);
            break16 = true;
        }
        // Last group: four slots at 37 seconds. After it every flag is true, and Update only
        // advances the timer.
        if (time >= 37 && break17 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position17.transform.position, Quaternion.identity);
            break17 = true;
        }
        if (time >= 37 && break18 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position18.transform.position, Quaternion.identity);
            break18 = true;
        }
        if (time >= 37 && break19 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position19.transform.position, Quaternion.identity);
            break19 = true;
        }
        if (time >= 37 && break20 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position20.transform.position, Quaternion.identity);
            break20 = true;
        }

        
    }
}
