/*
 * Runs a timed spawn schedule for one level. Start tells the shared guiGameManager to expect 20
 * targets. Update advances a level clock only while the game is not paused, and spawns one ball at
 * each spawn point once the clock passes that point's threshold. Purple balls appear at points 1
 * to 4 after 4 seconds and at points 5 to 8 after 11 seconds. Blue balls appear three at a time at
 * points 9 to 20 after 18, 23, 28 and 33 seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level44 : MonoBehaviour {

    public GameObject PurpleBall, BlueBall;
    /// <summary>
    /// Seconds of unpaused play since this component started; nothing here resets it, so the
    /// schedule runs once.
    /// </summary>
    private float time = 0f;
    /// <summary>
    /// One flag per spawn point, set right after that point's ball is created, so later frames,
    /// where the time test stays true, do not spawn it again.
    /// </summary>
    private bool break1, break2, break3, break4,
    		 break5, break6, break7, break8, break9,
    		 break10, break11, break12, break13,
    		 break14, break15, break16, break17,
    		 break18, break19, break20;

    public guiGameManager guiMG;
    /// <summary>
    /// Spawn points used by Update, which pairs position1 through position20 with break1 through
    /// break20 by number.
    /// </summary>
    public Transform position1, position2, position3, position4, position5,
    position6, position7, position8, position9, position10;
    public Transform position11, position12, position13, position14, position15,
    position16, position17, position18, position19, position20;
    // Use this for initialization
    void Start() {
        // Equals the twenty Instantiate calls in Update, one per spawn point.
        guiMG.numberOfTargets = 20;
    }

    // Update is called once per frame
    void Update() {
        // The clock is frozen while paused, so pausing at 10 seconds for 5 seconds of real time
        // moves the 11-second wave to 16 seconds of real time.
        if (!guiMG.pause)
            time += Time.deltaTime;

        // Each block is tested on its own every frame, so a single long frame that carries time
        // from 3.9 to 11.2 spawns all eight purple balls in that frame.
        if (time >= 4f && !break1 && !guiMG.pause) {
            Instantiate(PurpleBall, position1.transform.position, Quaternion.identity);
            break1 = true;
        }

        if (time >= 4f && !break2 && !guiMG.pause) {
            Instantiate(PurpleBall, position2.transform.position, Quaternion.identity);
            break2 = true;
        }

        if (time >= 4f && !break3 && !guiMG.pause) {
            Instantiate(PurpleBall, position3.transform.position, Quaternion.identity);
            break3 = true;
        }

        if (time >= 4f && !break4 && !guiMG.pause) {
            Instantiate(PurpleBall, position4.transform.position, Quaternion.identity);
            break4 = true;
        }

        if (time >= 11f && !break5 && !guiMG.pause) {
            Instantiate(PurpleBall, position5.transform.position, Quaternion.identity);
            break5 = true;
        }

        if (time >= 11f && !break6 && !guiMG.pause) {
            Instantiate(PurpleBall, position6.transform.position, Quaternion.identity);
            break6 = true;
        }

        if (time >= 11f && !break7 && !guiMG.pause) {
            Instantiate(PurpleBall, position7.transform.position, Quaternion.identity);
            break7 = true;
        }

        if (time >= 11f && !break8 && !guiMG.pause) {
            Instantiate(PurpleBall, position8.transform.position, Quaternion.identity);
            break8 = true;
        }

        // BlueBall is spawned from here on, in waves of three at 18, 23, 28 and 33 seconds.
        if (time >= 18f && !break9 && !guiMG.pause) {
            Instantiate(BlueBall, position9.transform.position, Quaternion.identity);
            break9 = true;
        }

        if (time >= 18f && !break10 && !guiMG.pause) {
            Instantiate(BlueBall, position10.transform.position, Quaternion.identity);
            break10 = true;
        }

        if (time >= 18f && !break11 && !guiMG.pause) {
            Instantiate(BlueBall, position11.transform.position, Quaternion.identity);
            break11 = true;
        }

        if (time >= 23f && !break12 && !guiMG.pause) {
            Instantiate(BlueBall, position12.transform.position, Quaternion.identity);
            break12 = true;
        }

        if (time >= 23f && !break13 && !guiMG.pause) {
            Instantiate(BlueBall, position13.transform.position, Quaternion.identity);
            break13 = true;
        }

        if (time >= 23f && !break14 && !guiMG.pause) {
            Instantiate(BlueBall, position14.transform.position, Quaternion.identity);
            break14 = true;
        }

        if (time >= 28f && !break15 && !guiMG.pause) {
            Instantiate(BlueBall, position15.transform.position, Quaternion.identity);
            break15 = true;
        }

        if (time >= 28f && !break16 && !guiMG.pause) {
            Instantiate(BlueBall, position16.transform.position, Quaternion.identity);
            break16 = true;
        }

        if (time >= 28f && !break17 && !guiMG.pause) {
            Instantiate(BlueBall, position17.transform.position, Quaternion.identity);
            break17 = true;
        }

        if (time >= 33f && !break18 && !guiMG.pause) {
            Instantiate(BlueBall, position18.transform.position, Quaternion.identity);
            break18 = true;
        }

        if (time >= 33f && !break19 && !guiMG.pause) {
            Instantiate(BlueBall, position19.transform.position, Quaternion.identity);
            break19 = true;
        }

        // After this last spawn at 33 seconds, Update only keeps advancing time and creates
        // nothing more.
        if (time >= 33f && !break20 && !guiMG.pause) {
            Instantiate(BlueBall, position20.transform.position, Quaternion.identity);
            break20 = true;
        }

    }
}
