/*
 * Spawns twenty copies of the BlackBall prefab in four waves of five, at position1 to position20,
 * once unpaused play time reaches 4, 12, 20 and 28 seconds. Start tells the shared guiGameManager
 * to expect 20 targets. Update adds frame time only while guiMG.pause is false, so pausing freezes
 * the schedule. Each spawn point has its own one-shot flag, so each fires at most once per
 * component lifetime.
 */
using UnityEngine;

public class Level72 : MonoBehaviour {

    /// <summary>
    /// Prefab cloned for every spawn; all twenty spawn points use this same prefab.
    /// </summary>
    public GameObject BlackBall;
    /// <summary>
    /// Seconds of unpaused play since the component began updating, compared against the wave
    /// thresholds below.
    /// </summary>
    float time = 0;
    /// <summary>
    /// One-shot flags: breakN becomes true once positionN has received its ball. Without them a new
    /// ball would spawn at that point every frame after its threshold.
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
    /// Shared manager whose pause flag gates both the clock and every spawn, and whose
    /// numberOfTargets is set in Start.
    /// </summary>
    public guiGameManager guiMG;

    /// <summary>
    /// Spawn points, each paired with the flag of the same number: 1–5 fire at 4 s, 6–10 at 12 s,
    /// 11–15 at 20 s, 16–20 at 28 s. All twenty must be assigned in the Inspector before their wave
    /// comes.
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

    void Start()
    {
        // 20 matches the number of spawn blocks in Update, so change both together.
        guiMG.numberOfTargets = 20;
    }
	
	// Update is called once per frame
	void Update () {
        if (!guiMG.pause)
        {
            time += Time.deltaTime;
        }
        // Wave one at 4 s. On the first unpaused frame where time reaches at least 4 (for example
        // 4.01), all five blocks below fire in the same Update. On later frames their flags skip
        // them.
        if (time >= 4 && break1 == false && !guiMG.pause)
        {
            Instantiate(BlackBall, position1.transform.position, Quaternion.identity);
            break1 = true;
        }
        if (time >= 4 && break2 == false && !guiMG.pause)
        {
            Instantiate(BlackBall, position2.transform.position, Quaternion.identity);
            break2 = true;
        }
        if (time >= 4 && break3 == false && !guiMG.pause)
        {
            Instantiate(BlackBall, position3.transform.position, Quaternion.identity);
            break3 = true;
        }
        if (time >= 4 && break4 == false && !guiMG.pause)
        {
            Instantiate(BlackBall, position4.transform.position, Quaternion.identity);
            break4 = true;
        }
        if (time >= 4 && break5 == false && !guiMG.pause)
        {
            Instantiate(BlackBall, position5.transform.position, Quaternion.identity);
            break5 = true;
        }
        // Wave two at 12 s, eight seconds after the first. If one long frame carries time from
        // 11.9 to 20.1, waves two and three both spawn in that frame.
        if (time >= 12 && break6 == false && !guiMG.pause)
        {
            Instantiate(BlackBall, position6.transform.position, Quaternion.identity);
            break6 = true;
        }
        if (time >= 12 && break7 == false && !guiMG.pause)
        {
            Instantiate(BlackBall, position7.transform.position, Quaternion.identity);
            break7 = true;
        }
        if (time >= 12 && break8 == false && !guiMG.pause)
        {
            Instantiate(BlackBall, position8.transform.position, Quaternion.identity);
            break8 = true;
        }
        if (time >= 12 && break9 == false && !guiMG.pause)
        {
            Instantiate(BlackBall, position9.transform.position, Quaternion.identity);
            break9 = true;
        }
        if (time >= 12 && break10 == false && !guiMG.pause)
        {
            Instantiate(BlackBall, position10.transform.position, Quaternion.identity);
            break10 = true;
        }
        // Wave three at 20 s.
        if (time >= 20 && break11 == false && !guiMG.pause)
        {
            Instantiate(BlackBall, position11.transform.position, Quaternion.identity);
            break11 = true;
        }
        if (time >= 20 && break12 == false && !guiMG.pause)
        {
            Instantiate(BlackBall, position12.transform.position, Quaternion.identity);
            break12 = true;
        }
        if (time >= 20 && break13 == false && !guiMG.pause)
        {
            Instantiate(BlackBall, position13.transform.position, Quaternion.identity);
            break13 = true;
        }
        if (time >= 20 && break14 == false && !guiMG.pause)
        {
            Instantiate(BlackBall, position14.transform.position, Quaternion.identity);
            break14 = true;
        }
        if (time >= 20 && break15 == false && !guiMG.pause)
        {
            Instantiate(BlackBall, position15.transform.position, Quaternion.identity);
            break15 = true;
        }
        // Wave four at 28 s. Once these five run, every flag is true and Update only keeps
        // advancing time.
        if (time >= 28 && break16 == false && !guiMG.pause)
        {
            Instantiate(BlackBall, position16.transform.position, Quaternion.identity);
            break16 = true;
        }
        if (time >= 28 && break17 == false && !guiMG.pause)
        {
            Instantiate(BlackBall, position17.transform.position, Quaternion.identity);
            break17 = true;
        }
        if (time >= 28 && break18 == false && !guiMG.pause)
        {
            Instantiate(BlackBall, position18.transform.position, Quaternion.identity);
            break18 = true;
        }
        if (time >= 28 && break19 == false && !guiMG.pause)
        {
            Instantiate(BlackBall, position19.transform.position, Quaternion.identity);
            break19 = true;
        }
        if (time >= 28 && break20 == false && !guiMG.pause)
        {
            Instantiate(BlackBall, position20.transform.position, Quaternion.identity);
            break20 = true;
        }
    }
}
