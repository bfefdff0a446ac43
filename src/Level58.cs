/*
 * Spawns twenty balls for one level in four timed groups while the shared guiMG manager is not
 * paused. The groups come at 2, 14, 24 and 30 seconds. The first group has six slots, four
 * BlueBall and two GreyBall, and every later slot is GreyBall. Each slot spawns once at its own
 * marker, guarded by its flag. Start sets the manager's target count to twenty before any spawn.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level58 : MonoBehaviour
{
    /// <summary>
    /// Used only for slots 1 to 4; GreyBall covers slots 5 to 20.
    /// </summary>
    public GameObject BlueBall;
    public GameObject GreyBall;
    /// <summary>
    /// Seconds of unpaused play since this component started. It is never reset, so the schedule
    /// runs once.
    /// </summary>
    float time = 0;
    /// <summary>
    /// Per-slot flags, set on spawn. They keep an already passed threshold from spawning another
    /// ball on each later frame.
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
    /// Shared manager: pause stops the timer and spawning, and numberOfTargets is written in Start.
    /// </summary>
    public guiGameManager guiMG;
    /// <summary>
    /// Slot N's ball appears at positionN's world position with identity rotation, whatever the
    /// marker's own rotation.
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
    /// Start runs before the first Update, so the count is set before any ball appears. The 20
    /// equals the number of spawn slots.
    /// </summary>
    void Start()
    {
        guiMG.numberOfTargets = 20;
    }

    // Update is called once per frame
    void Update()
    {

        // Scaled deltaTime is added only while not paused. Pausing therefore delays all later
        // groups by the paused time.
        if (guiMG.pause != true) {
            time += Time.deltaTime;
        }
        // Slots 1 to 6 all use threshold 2 and separate if checks. In the first frame with time at
        // 2 or more, all six spawn, in slot order.
        if (time >= 2 && break1 == false && guiMG.pause != true)
        {
            Instantiate(BlueBall, position1.transform.position, Quaternion.identity);
            break1 = true;
        }
        if (time >= 2 && break2 == false && guiMG.pause != true)
        {
            Instantiate(BlueBall, position2.transform.position, Quaternion.identity);
            break2 = true;
        }
        if (time >= 2 && break3 == false && guiMG.pause != true)
        {
            Instantiate(BlueBall, position3.transform.position, Quaternion.identity);
            break3 = true;
        }
        if (time >= 2 && break4 == false && guiMG.pause != true)
        {
            Instantiate(BlueBall, position4.transform.position, Quaternion.identity);
            break4 = true;
        }
        // Slots 5 and 6 switch to GreyBall while still in the 2-second group.
        if (time >= 2 && break5 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position5.transform.position, Quaternion.identity);
            break5 = true;
        }
        if (time >= 2 && break6 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position6.transform.position, Quaternion.identity);
            break6 = true;
        }
        // Second group: six GreyBall slots, 7 to 12, at 14 seconds.
        if (time >= 14 && break7 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position7.transform.position, Quaternion.identity);
            break7 = true;
        }
        if (time >= 14 && break8 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position8.transform.position, Quaternion.identity);
            break8 = true;
        }
        if (time >= 14 && break9 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position9.transform.position, Quaternion.identity);
            break9 = true;
        }
        if (time >= 14 && break10 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position10.transform.position, Quaternion.identity);
            break10 = true;
        }
        if (time >= 14 && break11 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position11.transform.position, Quaternion.identity);
            break11 = true;
        }
        if (time >= 14 && break12 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position12.transform.position, Quaternion.identity);
            break12 = true;
        }
        // Third group: slots 13 to 18 at 24 seconds.
        if (time >= 24 && break13 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position13.transform.position, Quaternion.identity);
            break13 = true;
        }
        if (time >= 24 && break14 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position14.transform.position, Quaternion.identity);
            break14 = true;
        }
        if (time >= 24 && break15 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position15.transform.position, Quaternion.identity);
            break15 = true;
        }
        if (time >= 24 && break16 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position16.transform.position, Quaternion.identity);
            break16 = true;
        }
        if (time >= 24 && break17 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position17.transform.position, Quaternion.identity);
            break17 = true;
        }
        if (time >= 24 && break18 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position18.transform.position, Quaternion.identity);
            break18 = true;
        }
        // Final pair, slots 19 and 20, at 30 seconds. After it every flag is true, and Update only
        // adds to the timer.
        if (time >= 30 && break19 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position19.transform.position, Quaternion.identity);
            break19 = true;
        }
        if (time >= 30 && break20 == false && guiMG.pause != true)
        {
            Instantiate(GreyBall, position20.transform.position, Quaternion.identity);
            break20 = true;
        }

        
    }
}
