/*
 * On Start, adds this object to shared counters and mission flags according to which of its
 * inspector booleans are set. Type flags raise static counters on Pointcontrol, most of them
 * bumping both pointCount and a per-type counter. The Civilian flag instead starts Pointrun5,
 * which adds five to pointCount one at a time. Hit and rescue flags set the matching static flags
 * on HitList and store 1 under the matching PlayerPrefs key. Each flag is checked independently,
 * so an object with several flags set adds to each.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ThisBugDie : MonoBehaviour {
    public bool Civilian;
    public bool CivilianSingle;
    public bool Civilian3;
    public bool Doctor;    
    public bool Teacher;
    public bool Sientist;
    public bool Taxidriver;
    public bool Pilot;
    public bool Soldier;
    public bool Engeneer;
    public bool Homelessman;
    public bool Accountants;
    public bool Lawyer;
    public bool Tank;
    public bool hit;
    public bool hit1;
    public bool hit2;
    public bool hit3;
    public bool hit4;
    public bool hit5;
    public bool hit6;
    public bool hit7;
    public bool hit8;
    public bool rescue;
    public bool rescue1;
    public bool rescue2;
    public bool rescue3;



    /// <summary>
    /// Seconds between each of the five increments in Pointrun5; with the default of 1, the last
    /// point lands about 5 seconds after Start.
    /// </summary>
    public float Avoid = 1;


    void Start() {
        if (Civilian == true) { StartCoroutine(Pointrun5()); }
        // CivilianSingle adds one point at once and Civilian3 adds three at once, whereas Civilian
        // spreads its five points over time.
        if (CivilianSingle == true) { Pointcontrol.pointCount++; }
        if (Civilian3 == true) { Pointcontrol.pointCount+=3; }
        if (Doctor == true) {
            Pointcontrol.pointCount1++;
            Pointcontrol.pointCount++;
        }
        if (Teacher == true) {
            Pointcontrol.pointCount2++;
            Pointcontrol.pointCount++;
        }
        if (Sientist == true) {
            Pointcontrol.pointCount3++;
            Pointcontrol.pointCount++;
        }
        if (Taxidriver == true) {
            Pointcontrol.pointCount4++;
            Pointcontrol.pointCount++;
        }
        if (Pilot == true) {
            
        }
        if (Soldier == true) {
            Pointcontrol.pointCount10++;
            Pointcontrol.pointCount++;
        }
        if (Engeneer == true) {
            Pointcontrol.pointCount9++;
            Pointcontrol.pointCount++;
        }
        if (Homelessman == true) {
            Pointcontrol.pointCount8++;
            Pointcontrol.pointCount++;
        }
        // Accountants count twice, both in their own counter and in the total.
        if (Accountants == true) {
            Pointcontrol.pointCount5+=2;
            Pointcontrol.pointCount+=2;
        }
        if (Lawyer == true) {
            Pointcontrol.pointCount6++;
            Pointcontrol.pointCount++;
        }
        // Tank raises only its own counter and leaves pointCount unchanged.
        if (Tank == true) {
            Pointcontrol.pointCount7++;
        }
        //HITLIST CONTROL (All off to start)
        if (hit == true)
        {
            HitList.Hitdone = true;
            // SetInt only stores the value; PlayerPrefs writes it to disk on PlayerPrefs.Save or
            // when the application quits.
            PlayerPrefs.SetInt("hitSave", 1);
        }
        if (hit1 == true)
        {
            HitList.Hit1done = true;
            PlayerPrefs.SetInt("hitSave1", 1);
        }
        if (hit2 == true)
        {
            HitList.Hit2done = true;
            PlayerPrefs.SetInt("hitSave2", 1);
        }
        if (hit3 == true)
        {
            HitList.Hit3done = true;
            PlayerPrefs.SetInt("hitSave3", 1);
        }
        if (hit4 == true)
        {
            HitList.Hit4done = true;
            PlayerPrefs.SetInt("hitSave4", 1);
        }
        if (hit5 == true)
        {
            HitList.Hit5done = true;
            PlayerPrefs.SetInt("hitSave5", 1);
        }
        if (hit6 == true)
        {
            HitList.Hit6done = true;
            PlayerPrefs.SetInt("hitSave6", 1);
        }
        if (hit7 == true)
        {
            HitList.Hit7done = true;
            PlayerPrefs.SetInt("hitSave7", 1);
        }
        //  RESCUE MISSIONS

        if (rescue == true)
        {
            HitList.RescueDone = true;
            PlayerPrefs.SetInt("RescueSave", 1);
        }
        if (rescue1 == true)
        {
            HitList.Rescue1Done = true;
            PlayerPrefs.SetInt("RescueSave1", 1);
        }
        if (rescue2 == true)
        {
            HitList.Rescue2Done = true;
            PlayerPrefs.SetInt("RescueSave2", 1);
        }
        if (rescue3 == true)
        {
            HitList.Rescue3Done = true;
            PlayerPrefs.SetInt("RescueSave3", 1);
        }
    }

    /// <summary>
    /// If this object is destroyed or deactivated before the waits finish, the coroutine stops and
    /// the remaining increments are never added.
    /// </summary>
    IEnumerator Pointrun5() {
        yield return new WaitForSeconds(Avoid);
        Pointcontrol.pointCount++;
        yield return new WaitForSeconds(Avoid);
        Pointcontrol.pointCount++;
        yield return new WaitForSeconds(Avoid);
        Pointcontrol.pointCount++;
        yield return new WaitForSeconds(Avoid);
        Pointcontrol.pointCount++;
        yield return new WaitForSeconds(Avoid);
        Pointcontrol.pointCount++;
    }
}
