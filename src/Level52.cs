/*
 * Spawns twenty balls one at a time on a fixed schedule for one level. Start tells the shared game
 * manager to expect 20 targets. Each frame, Update adds to a clock while the manager is not
 * paused. Each spawn fires once that clock passes its threshold: balls 1–15 use BlueBall, balls
 * 16–20 use GreyBall, and each appears at its own matching position. A latch flag per spawn keeps
 * every ball from being created more than once.
 */
using UnityEngine;

public class Level52 : MonoBehaviour
{
    public GameObject BlueBall;
    public GameObject GreyBall;
    /// <summary>
    /// Seconds of unpaused play since this component started, beginning at the float default of 0;
    /// it is never reset here.
    /// </summary>
    private float time;
    /// <summary>
    /// Flag n latches to true after spawn n fires, so that spawn's condition stays false on every
    /// later frame.
    /// </summary>
    private bool break1 = false;
    private bool break2 = false;
    private bool break3 = false;
    private bool break4 = false;
    private bool break5 = false;
    private bool break6 = false;
    private bool break7 = false;
    private bool break8 = false;
    private bool break9 = false;
    private bool break10 = false;
    private bool break11 = false;
    private bool break12 = false;
    private bool break13 = false;
    private bool break14 = false;
    private bool break15 = false;
    private bool break16 = false;
    private bool break17 = false;
    private bool break18 = false;
    private bool break19 = false;
    private bool break20 = false;
    /// <summary>
    /// Read every frame for its pause state and written once in Start, so it must be assigned
    /// before the level runs.
    /// </summary>
    public guiGameManager guiMG;
    /// <summary>
    /// Position n is the spawn point for ball n; all twenty must be assigned, or Update fails on
    /// reaching that spawn.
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

    // Use this for initialization
    void Start()
    {
        // Matches the twenty Instantiate calls in Update; change both together so the target count
        // stays correct.
        guiMG.numberOfTargets = 20;
    }

    // Update is called once per frame
    void Update()
    {
        // Skipping the increment while paused freezes the schedule, so spawn times count only play
        // time.
        if (!guiMG.pause)
        {
            time += Time.deltaTime;
        }
        // Spawn n fires at 4 + 2n seconds, so ball 1 comes at 6 s and ball 20 at 44 s. The pause
        // check on each test also blocks spawns in a paused frame, even when time is already past
        // a threshold. If one frame carries a large deltaTime, for example time jumping from 5.9
        // to 8.1, several tests pass together and balls 1 and 2 spawn in that same frame, in
        // order.
        if (time >= 6 && break1 == false && !guiMG.pause)
        {
            Instantiate(BlueBall, position1.transform.position, Quaternion.identity);
            break1 = true;
        }
        if (time >= 8 && break2 == false && !guiMG.pause)
        {
            Instantiate(BlueBall, position2.transform.position, Quaternion.identity);
            break2 = true;
        }
        if (time >= 10 && break3 == false && !guiMG.pause)
        {
            Instantiate(BlueBall, position3.transform.position, Quaternion.identity);
            break3 = true;
        }
        if (time >= 12 && break4 == false && !guiMG.pause)
        {
            Instantiate(BlueBall, position4.transform.position, Quaternion.identity);
            break4 = true;
        }
        if (time >= 14 && break5 == false && !guiMG.pause)
        {
            Instantiate(BlueBall, position5.transform.position, Quaternion.identity);
            break5 = true;
        }
        if (time >= 16 && break6 == false && !guiMG.pause)
        {
            Instantiate(BlueBall, position6.transform.position, Quaternion.identity);
            break6 = true;
        }
        if (time >= 18 && break7 == false && !guiMG.pause)
        {
            Instantiate(BlueBall, position7.transform.position, Quaternion.identity);
            break7 = true;
        }
        if (time >= 20 && break8 == false && !guiMG.pause)
        {
            Instantiate(BlueBall, position8.transform.position, Quaternion.identity);
            break8 = true;
        }
        if (time >= 22 && break9 == false && !guiMG.pause)
        {
            Instantiate(BlueBall, position9.transform.position, Quaternion.identity);
            break9 = true;
        }
        if (time >= 24 && break10 == false && !guiMG.pause)
        {
            Instantiate(BlueBall, position10.transform.position, Quaternion.identity);
            break10 = true;
        }
        if (time >= 26 && break11 == false && !guiMG.pause)
        {
            Instantiate(BlueBall, position11.transform.position, Quaternion.identity);
            break11 = true;
        }
        if (time >= 28 && break12 == false && !guiMG.pause)
        {
            Instantiate(BlueBall, position12.transform.position, Quaternion.identity);
            break12 = true;
        }
        if (time >= 30 && break13 == false && !guiMG.pause)
        {
            Instantiate(BlueBall, position13.transform.position, Quaternion.identity);
            break13 = true;
        }
        if (time >= 32 && break14 == false && !guiMG.pause)
        {
            Instantiate(BlueBall, position14.transform.position, Quaternion.identity);
            break14 = true;
        }
        if (time >= 34 && break15 == false && !guiMG.pause)
        {
            Instantiate(BlueBall, position15.transform.position, Quaternion.identity);
            break15 = true;
        }
        if (time >= 36 && break16 == false && !guiMG.pause)
        {
            // From ball 16 on, the prefab switches to GreyBall; the timing pattern is unchanged.
            Instantiate(GreyBall, position16.transform.position, Quaternion.identity);
            break16 = true;
        }
        if (time >= 38 && break17 == false && !guiMG.pause)
        {
            Instantiate(GreyBall, position17.transform.position, Quaternion.identity);
            break17 = true;
        }
        if (time >= 40 && break18 == false && !guiMG.pause)
        {
            Instantiate(GreyBall, position18.transform.position, Quaternion.identity);
            break18 = true;
        }
        if (time >= 42 && break19 == false && !guiMG.pause)
        {
            Instantiate(GreyBall, position19.transform.position, Quaternion.identity);
            break19 = true;
        }
        // After this final spawn, all flags are true, so Update only keeps advancing time.
        if (time >= 44 && break20 == false && !guiMG.pause)
        {
            Instantiate(GreyBall, position20.transform.position, Quaternion.identity);
            break20 = true;
        }
    }
}
