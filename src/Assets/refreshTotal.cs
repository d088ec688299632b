/*
 * Runs the per-frame bookkeeping on top of database's static state. It turns GPS movement into
 * walk distance and pending walk rewards, handles day, hour and minute rollovers, levels the
 * player up and clamps values to their ranges. It also counts pending rewards into the totals a
 * step per frame. Start restores the walk state and allocates the static arrays that Update
 * indexes. finish ends a walk and adds its rewards and distance to the daily and lifetime totals;
 * it runs when finishRequested is set and on level-up.
 */
using UnityEngine;

public class refreshTotal : MonoBehaviour {
	
 
    public static int lastweather;
    public static float lasthealth;
    /// <summary>
    /// These static arrays are null until Start allocates them, and Update indexes level and exist
    /// every frame.
    /// </summary>
    public static int[] level;
    public static float[] exp;
    public static float[] health;
    public static float[] expmax;
    public static int treecount;
	public static int[] exist;
    public static float[] llasthealth;
    int[] mweather;
    public static int menuweather;
    /// <summary>
    /// Set to 1 to ask for finish on the next Update. Update clears it right after the call, so
    /// each request runs once.
    /// </summary>
    public static int finishRequested;
    /// <summary>
    /// While one of these is 1, Update moves the matching startWalk value into database step by
    /// step and plays a coin sound every fifth frame.
    /// </summary>
    public static int expBegin, moneyBegin, sunBegin, rainBegin;
    public static int ttest;
    public AudioClip piano;
    int soundCount;
    public AudioClip[] gold;
    public void playPiano() {
        AudioSource.PlayClipAtPoint(piano, new Vector3(0, 0, -5));
    }

    public void playgold() {
        // Int Random.Range leaves out the upper bound, so any clip in gold can be picked; gold
        // needs at least one clip.
        AudioSource.PlayClipAtPoint(gold[Random.Range(0, gold.Length)], new Vector3(0, 0, -5));
    }
    void Start() {
        // Restores an unfinished walk and its pending rewards from the last session.
        startWalk.WALK = PlayerPrefs.GetInt("WALK");
        startWalk.sun = PlayerPrefs.GetFloat("thissun");
        startWalk.rain = PlayerPrefs.GetFloat("thisrain");
        startWalk.money = PlayerPrefs.GetFloat("thismoney");
        startWalk.exp = PlayerPrefs.GetFloat("thisexp");
        Screen.fullScreen = true;
        mweather = new int[30];
        level = new int[5];
        exp = new float[5];
        health = new float[5];
        llasthealth = new float[5];
        expmax = new float[5];
        exist = new int[10];
        Application.runInBackground = true;
        menuweather = PlayerPrefs.GetInt("menuweather");
        lastweather = PlayerPrefs.GetInt("lastweather");
        lasthealth = PlayerPrefs.GetFloat("lasthealth");
        database.phonelastday = PlayerPrefs.GetInt("phonelastday");
        GPS.realweather = PlayerPrefs.GetInt("realweather");
    }

    public void leave() {
    }

    /// <summary>
    /// While a walk is on, counts fixed steps and sets startWalk.control back to 0 on every eighth
    /// one.
    /// </summary>
    void FixedUpdate() {
        if (startWalk.WALK == 1) {
            startWalk.count++;
            if (startWalk.count % 8 == 0) {
                startWalk.control = 0;
            }
        }
    }

    void Update() {
        soundCount++;
        if ((moneyBegin == 1 || sunBegin == 1 || expBegin == 1 || rainBegin == 1) && soundCount % 5 == 0) {
            playgold();
        }
        if (finishRequested == 1) {
            finish();
            finishRequested = 0;
        }
        // Unless the weather is 3, it follows whichever of sun and rain is larger, and a tie gives
        // 1.
        if (GPS.realweather != 3) {
            if (database.sun >= database.rain) {
                GPS.realweather = 1;
            } else {
                GPS.realweather = 2;
            }
        }
        // exist[i] and exist[i + 5] both mark whether slot i has a level above 0. treecount sums
        // the first five, so it runs from 0 to 5.
        for (int i = 0; i < 5; i++) {
            if (level[i] > 0) {
                exist[i] = 1;
                exist[i+5] = 1;
            } else {
                exist[i] = 0;
                exist[i + 5] = 0;
            }
        }
        treecount = exist[0] + exist[1] + exist[2] + exist[3] + exist[4];

        // Level 1 needs 500 exp. From level 2 on the cap is 4000 plus 1000 per level above 1, so
        // level 3 needs 6000.
        treeLevelLogic.expMax = 4000 + (database.level - 1) * 1000;
        if (database.level == 1) {
            treeLevelLogic.expMax = 500;
        }
        if (treeLevelLogic.expMax!=0) {
            // Reaching the cap raises the level, resets exp and ends any walk through finish.
            // expMax is worked out again on the next frame, so at most one level is gained per
            // frame.
            if (database.exp >= treeLevelLogic.expMax) {
                database.level++;
                database.exp = 0;
                PlayerPrefs.SetInt("myLevel", database.level);
                PlayerPrefs.Save();
                finish();
                PlayerPrefs.SetFloat("Exp", database.exp);
                PlayerPrefs.Save();
            }
        }
        //////////////////////////////////////////////////////GPS///////
        if (GPS.presentTime!=0&&database.first==1) {
            if (GPS.presentX != GPS.lastX || GPS.presentY != GPS.lastY) {
                // A 0 coordinate counts as no previous fix. In that case GPS.lastDistance is left
                // as it was before it is added below.
                if (GPS.lastX != 0 && GPS.lastY != 0) {
                    GPS.lastDistance=GPS.GetDistance(GPS.presentY, GPS.presentX, GPS.lastY, GPS.lastX);
                }
                  
                database.thisDistance +=(float) GPS.lastDistance;
                // While a training mission is set, the step also adds to its distance, which is
                // saved at once.
                if (trmenu.mission != 0) {
                    trmenu.distance += (float)GPS.lastDistance;
                    PlayerPrefs.SetFloat("trainmissiondistance", trmenu.distance);
                    PlayerPrefs.Save();
                }
                // During a walk, hangingzhuangtai picks which pending reward the step feeds: 1 for
                // sun, 2 for rain, 5 for money. Each is scaled by the matching hanginglogic.doing
                // entry, and any other value adds no resource.
                if (startWalk.WALK==1) {
                    switch (hanginglogic.hangingzhuangtai) {
                        case 1:
                            startWalk.sun += hanginglogic.doing[0] * (float)GPS.lastDistance;
                            PlayerPrefs.SetFloat("thissun", startWalk.sun);
                            PlayerPrefs.Save();
                            break;
                        case 2:
                            startWalk.rain += hanginglogic.doing[1] * (float)GPS.lastDistance;
                            PlayerPrefs.SetFloat("thisrain", startWalk.rain);
                            PlayerPrefs.Save();
                            break;
                        case 5:
                            startWalk.money += hanginglogic.doing[4]*(float)GPS.lastDistance;
                            PlayerPrefs.SetFloat("thismoney", startWalk.money);
                            PlayerPrefs.Save();
                            break;
                }
                    // Walk exp grows only while health is above 0. It adds the distance, or the
                    // distance times (1 + doing[5]) when hangingzhuangtai is 6, so a step of 20
                    // with doing[5] = 0.5 adds 30.
                    if (database.health>0) {
                        if (hanginglogic.hangingzhuangtai==6) {
                            startWalk.exp += (float)GPS.lastDistance * ( 1 + hanginglogic.doing[5]);
                            PlayerPrefs.SetFloat("thisexp", startWalk.exp);
                            PlayerPrefs.Save();
                        }
                        else {
                            startWalk.exp += (float)GPS.lastDistance;
                            PlayerPrefs.SetFloat("thisexp", startWalk.exp);
                            PlayerPrefs.Save();
                        }
                    }
                }

                
                // The current fix becomes the baseline for the next step. These two keys are set
                // without a Save here, so they reach disk at the next Save call.
                GPS.lastX = GPS.presentX;
                PlayerPrefs.SetFloat("lastX", (float)GPS.lastX);
                GPS.lastY = GPS.presentY;
                PlayerPrefs.SetFloat("lastY", (float)GPS.lastY);
            }
            // A new day needs both the day counter and the phone day to differ from the stored
            // ones.
            if (GPS.presentDay != database.lastDay && GPS.phoneday != database.phonelastday) {

                // A stored lastDay of 0 means no day has been recorded yet, so the complaint level
                // and the daily resets are skipped. The complaint level goes by the gap: 7 or more
                // gives 3, 3 to 6 gives 2, 2 gives 1 and less gives 0, so lastDay 10 and
                // presentDay 14 give 2.
                if (database.lastDay != 0) {
                    if (GPS.presentDay - database.lastDay >= 7) {
                        tipcomplain.level = 3;
                    } else if (GPS.presentDay - database.lastDay >= 3) {
                        tipcomplain.level = 2;
                    } else if (GPS.presentDay - database.lastDay >= 2) {
                        tipcomplain.level = 1;
                    } else {
                        tipcomplain.level = 0;
                    }
                    PlayerPrefs.SetInt("complain", tipcomplain.level);
                    PlayerPrefs.Save();
                   
                            // Daily counters start again from 0 and are saved one by one.
                            girlBehavour.water = 0;
                            PlayerPrefs.SetInt("water", girlBehavour.water);
                            PlayerPrefs.Save();
                            TimeOfDayVisibility.sleepTime = 0;
                            PlayerPrefs.SetInt("sleepTime", TimeOfDayVisibility.sleepTime);
                            PlayerPrefs.Save();
                            girlBehavour.outTime = 0;
                        PlayerPrefs.SetInt("outTime", girlBehavour.outTime);
                            PlayerPrefs.Save();
                            girlBehavour.homeTime = 0;
                        PlayerPrefs.SetInt("homeTime", girlBehavour.homeTime);
                            PlayerPrefs.Save();
                            girlBehavour.outDone = 0;
                        PlayerPrefs.SetInt("o", girlBehavour.outDone);
                            PlayerPrefs.Save();
                            girlBehavour.homeDone = 0;
                        PlayerPrefs.SetInt("h", girlBehavour.homeDone);
                            PlayerPrefs.Save();

                            database.missionToday = 0;
                            PlayerPrefs.SetInt("missionToday", database.missionToday);
                            PlayerPrefs.Save();
                            database.emissionToday = 0;
                            PlayerPrefs.SetInt("emissionToday", database.emissionToday);
                            PlayerPrefs.Save();
                            database.todaySun = 0;
                            PlayerPrefs.SetInt("todaySun", database.todaySun);
                            PlayerPrefs.Save();
                            database.todayRain = 0;
                            PlayerPrefs.SetInt("todayRain", database.todayRain);
                            PlayerPrefs.Save();
                    // After a gap of one day the distance history moves back by a day; after a
                    // longer gap it is all set to 0.
                    if (GPS.presentDay - database.lastDay < 2) {

                            database.frontdayDistance = database.yesterdayDistance;
                            PlayerPrefs.SetFloat("frontdayDistance", database.frontdayDistance);
                            PlayerPrefs.Save();
                            database.yesterdayDistance = database.todayDistance;
                            PlayerPrefs.SetFloat("yesterdayDistance", database.yesterdayDistance);
                            PlayerPrefs.Save();
                            database.todayDistance = 0;
                            PlayerPrefs.SetFloat("todayDistance", database.todayDistance);
                            PlayerPrefs.Save();
                            database.todayMoney = 0;
                            PlayerPrefs.SetFloat("todayMoney", database.todayMoney);
                            PlayerPrefs.Save();

                    }
                   else {
                            database.frontdayDistance = 0;
                            PlayerPrefs.SetFloat("frontdayDistance", database.frontdayDistance);
                            PlayerPrefs.Save();
                            database.yesterdayDistance = 0;
                            PlayerPrefs.SetFloat("yesterdayDistance", database.yesterdayDistance);
                            PlayerPrefs.Save();
                            database.todayDistance = 0;
                            PlayerPrefs.SetFloat("todayDistance", database.todayDistance);
                            PlayerPrefs.Save();
                            database.todayMoney = 0;
                            PlayerPrefs.SetFloat("todayMoney", database.todayMoney);
                            PlayerPrefs.Save();
                        }

                    }

                // Int Random.Range leaves out its upper bound, so ii runs 0 to 100 and each band
                // draws up to its upper value minus one; ii = 55 draws 23 to 26.
                int ii = Random.Range(0, 101);
                if (ii < 10) {
                    database.temperature = Random.Range(0, 11);
                } else if (ii < 30) {
                    database.temperature = Random.Range(10, 21);
                } else if (ii < 50) {
                    database.temperature = Random.Range(20, 24);
                } else if (ii < 70) {
                    database.temperature = Random.Range(23, 27);
                } else if (ii < 90) {
                    database.temperature = Random.Range(26, 30);
                } else {
                    database.temperature = Random.Range(30, 40);
                }

                // 31 of the 101 values of ll make the day's weather 3 with a temperature of -20 to
                // -1, replacing the one drawn above. Otherwise the weather follows sun against
                // rain as above.
                int ll = Random.Range(0, 101);
                if (ll < 31) {
                    GPS.realweather = 3;
                    database.temperature = Random.Range(-20, 0);
                } else if (database.sun >= database.rain) {
                    GPS.realweather = 1;
                } else {
                    GPS.realweather = 2;
                }
                PlayerPrefs.SetInt("realweather", GPS.realweather);
                PlayerPrefs.Save();
                PlayerPrefs.SetInt("menuweather", menuweather);
                PlayerPrefs.Save();
                PlayerPrefs.SetFloat("temperature", database.temperature);
                PlayerPrefs.Save();
                // Storing both day markers makes this block run once per new day.
                database.lastDay = GPS.presentDay;
                PlayerPrefs.SetInt("lastDay", database.lastDay);
                PlayerPrefs.Save();
                database.phonelastday = GPS.phoneday;
                PlayerPrefs.SetInt("phonelastday", database.phonelastday);
                PlayerPrefs.Save();

                // Mission reward and done state reset with the new day, and the resource values
                // are saved along with them.
                missionlogic.reward = 0;
                missionlogic.done = 0;
                PlayerPrefs.SetInt("reward", missionlogic.reward);
                PlayerPrefs.Save();
                PlayerPrefs.SetInt("done", missionlogic.done);
                PlayerPrefs.Save();
                PlayerPrefs.SetFloat("sun", database.sun);
                PlayerPrefs.Save();
                PlayerPrefs.SetFloat("rain", database.rain);
                PlayerPrefs.Save();
                PlayerPrefs.SetFloat("sunbox", database.sunbox);
                PlayerPrefs.Save();
                PlayerPrefs.SetFloat("rainbox", database.rainbox);
                PlayerPrefs.Save();
            }
            // A stored hour of 0 counts as unset, so that change only records the hour. Other
            // changes raise the time tip and reset the hourly distance.
            if (GPS.presentHour != database.lastHour) {
                if (database.lastHour != 0) {
                    tiptime.timesay = 1;
                    PlayerPrefs.SetInt("timesay", tiptime.timesay);
                    PlayerPrefs.Save();

                    database.hourDistance = 0;
                    PlayerPrefs.Save();
                    PlayerPrefs.SetFloat("hourDistance", database.hourDistance);
                }
                database.lastHour = GPS.presentHour;
                PlayerPrefs.SetInt("lastHour", database.lastHour);
                PlayerPrefs.Save();
            }
            // Each minute that passes costs one health, so lastMinute 10 and presentMinute 13 take
            // 3. With health at or below 0 the same amount also comes off exp, and the clamps
            // below then hold both at 0 or more.
            if (GPS.presentMinute != database.lastMinute) {
                if (database.lastMinute != 0) {                   
                    database.health -= GPS.presentMinute - database.lastMinute;
                    PlayerPrefs.SetFloat("health", database.health);
                    PlayerPrefs.Save();
                    if (database.health<=0) {
                        database.exp -= GPS.presentMinute - database.lastMinute;
                        
                    }
                }
                database.lastMinute = GPS.presentMinute;
                PlayerPrefs.SetInt("lastMinute", database.lastMinute);
                PlayerPrefs.Save();
            }
        }
  
        // An upper cap from treeLevelLogic applies only when it is not 0, so a 0 cap means no
        // upper bound. The floors are 0.
        if (database.sun > treeLevelLogic.sunMax&&treeLevelLogic.sunMax!=0) {
            database.sun = treeLevelLogic.sunMax;
            PlayerPrefs.SetFloat("sun", database.sun);
            PlayerPrefs.Save();
        }
        if (database.sun < 0) {
            database.sun = 0;
            PlayerPrefs.SetFloat("sun", database.sun);
            PlayerPrefs.Save();
        }

        if (database.rain > treeLevelLogic.rainMax && treeLevelLogic.rainMax != 0) {
            database.rain = treeLevelLogic.rainMax;
            PlayerPrefs.SetFloat("rain", database.rain);
            PlayerPrefs.Save();
        }
        if (database.rain < 0) {
            database.rain = 0;
            PlayerPrefs.SetFloat("rain", database.rain);
            PlayerPrefs.Save();
        }
      
        // Health is held between 0 and 1000.
        if (database.health > 1000) {
            database.health = 1000;
            PlayerPrefs.SetFloat("health", database.health);
            PlayerPrefs.Save();
        }
        if (database.health < 0) {
            database.health = 0;
            PlayerPrefs.SetFloat("health", database.health);
            PlayerPrefs.Save();       
        }
        if (database.exp > treeLevelLogic.expMax && treeLevelLogic.expMax != 0) {
            database.exp = treeLevelLogic.expMax;
            PlayerPrefs.SetFloat("Exp", database.exp);
            PlayerPrefs.Save();
        }
        if (database.exp < 0) {
            database.exp = 0;
            PlayerPrefs.SetFloat("Exp", database.exp);
            PlayerPrefs.Save();
        }
        // sunbox and rainbox are clamped in memory only; they reach PlayerPrefs in the daily
        // rollover block.
        if (database.sunbox<0) {
            database.sunbox = 0;
        }    
        if (database.sunbox>hanginglogic.doing[2]&&hanginglogic.doing[2]!=0) {
            database.sunbox = hanginglogic.doing[2];
        }
        if (database.rainbox < 0) {
            database.rainbox = 0;
        }
        if (database.rainbox > hanginglogic.doing[3] && hanginglogic.doing[3] != 0) {
            database.rainbox = hanginglogic.doing[3];
        }
        if (database.money<0) {
            database.money = 0;
            PlayerPrefs.SetFloat("money", database.money);
            PlayerPrefs.Save();
        }
        if (database.totalsun < 0) {
            database.totalsun = 0;
            PlayerPrefs.SetFloat("totalsun", database.totalsun);
            PlayerPrefs.Save();
        }
        if (database.totalrain < 0) {
            database.totalrain = 0;
            PlayerPrefs.SetFloat("totalrain", database.totalrain);
            PlayerPrefs.Save();
        }
        // Pending walk exp moves into database.exp in steps of 100, 10 or 1 per frame, chosen by
        // how much is left. For example, 150 drops by 10 for five frames to 100 and then by 1.
        // Once nothing is left, both values are saved and the flag is cleared.
        if (expBegin == 1) {
            if (startWalk.exp > 1000) {
                database.exp += 100;
                startWalk.exp -= 100;
            } else if (startWalk.exp > 100) {
                database.exp += 10;
                startWalk.exp -= 10;
            } else if (startWalk.exp > 0) {
                database.exp += 1;
                startWalk.exp -= 1;
            } else {
                PlayerPrefs.SetFloat("Exp", database.exp);
                PlayerPrefs.Save();
                expBegin = 0;
                PlayerPrefs.SetFloat("thisexp", startWalk.exp);
                PlayerPrefs.Save();
            }
        }
        // Money, sun and rain below are counted over with the same 100, 10, 1 stepping and the
        // same save when done.
        if (moneyBegin == 1) {
            if (startWalk.money > 1000) {
                database.money += 100;
                startWalk.money -= 100;

            } else if (startWalk.money > 100) {
                database.money += 10;
                startWalk.money -= 10;
            } else if (startWalk.money > 0) {
                database.money += 1;
                startWalk.money -= 1;
            } else {
                PlayerPrefs.SetFloat("money", database.money);
                PlayerPrefs.Save();
                moneyBegin = 0;
                PlayerPrefs.SetFloat("thismoney", startWalk.money);
                PlayerPrefs.Save();

            }
        }
        if (sunBegin == 1) {
            if (startWalk.sun > 1000) {
                database.sun += 100;
                startWalk.sun -= 100;
                         
            } else if (startWalk.sun > 100) {
                database.sun += 10;
                startWalk.sun -= 10;
            } else if (startWalk.sun > 0) {
                database.sun += 1;
                startWalk.sun -= 1;
            } else {
                PlayerPrefs.SetFloat("sun", database.sun);
                PlayerPrefs.Save();
                sunBegin = 0;
                PlayerPrefs.SetFloat("thissun", startWalk.sun);
                PlayerPrefs.Save();

            }
        }

        if (rainBegin == 1) {
            if (startWalk.rain >1000) {
                database.rain += 100;
                startWalk.rain -= 100;
                
            } else if (startWalk.rain > 100) {
                database.rain += 10;
                startWalk.rain -= 10;
            } else if (startWalk.rain > 0) {
                database.rain += 1;
                startWalk.rain -= 1;
            } else {
                PlayerPrefs.SetFloat("rain", database.rain);
                PlayerPrefs.Save();
                rainBegin = 0;
                PlayerPrefs.SetFloat("thisrain", startWalk.rain);
                PlayerPrefs.Save();
            }
        }

    }
    /// <summary>
    /// Ends the current walk. It clears the walk flags, adds the walk's pending money, sun and rain
    /// and its distance to the daily, hourly and lifetime totals, then resets the per-walk
    /// distance, time and speed. The startWalk reward values are left as they are.
    /// </summary>
    public void finish() {
        playPiano();
        menuChangeLogic.WALKMENU = 0;
        startWalk.WALK = 0;
        PlayerPrefs.SetInt("WALK", startWalk.WALK);
        PlayerPrefs.Save();
        database.todayMoney += startWalk.money;
        PlayerPrefs.SetFloat("todayMoney", database.todayMoney);
        PlayerPrefs.Save();
        // todaySun and todayRain are ints, so a walk's fractional sun and rain is dropped there
        // while totalsun and totalrain keep it: 12.7 adds 12 and 12.7.
        database.todaySun += (int)startWalk.sun;
        PlayerPrefs.SetInt("todaySun", database.todaySun);
        PlayerPrefs.Save();
        database.todayRain += (int)startWalk.rain;
        PlayerPrefs.SetInt("todayRain", database.todayRain);
        PlayerPrefs.Save();
        database.totalsun += startWalk.sun;
        PlayerPrefs.SetFloat("totalsun", database.totalsun);
        PlayerPrefs.Save();
        database.totalrain += startWalk.rain;
        PlayerPrefs.SetFloat("totalrain", database.totalrain);
        PlayerPrefs.Save();
        database.totalDistance += database.thisDistance;
        PlayerPrefs.SetFloat("totalDistance", database.totalDistance);
        PlayerPrefs.Save();
        database.todayDistance += database.thisDistance;
        PlayerPrefs.SetFloat("todayDistance", database.todayDistance);
        PlayerPrefs.Save();
        database.hourDistance += database.thisDistance;
        PlayerPrefs.SetFloat("hourDistance", database.hourDistance);
        PlayerPrefs.Save();
        startWalk.start = 1;
        // Speed is distance times 60 over (duringtime times 1000), so 3000 over a duringtime of 30
        // gives 6. With duringtime 0 the division is skipped and thisSpeed stays as it was.
        if (startWalk.duringtime > 0) {
            database.thisSpeed = database.thisDistance * 60 / (startWalk.duringtime * 1000);
        }
        // With >=, a tie also writes maxSpeed again.
        if (database.thisSpeed >= database.maxSpeed) {
            database.maxSpeed = database.thisSpeed;
            PlayerPrefs.SetFloat("maxSpeed", database.maxSpeed);
            PlayerPrefs.Save();
        }

        startWalk.duringtime = 0;
        PlayerPrefs.SetFloat("duringtime", startWalk.duringtime);
        PlayerPrefs.Save();
        database.thisDistance = 0;
        PlayerPrefs.SetFloat("duringtime", startWalk.duringtime);
        PlayerPrefs.Save();
        database.thisSpeed = 0;
        PlayerPrefs.SetFloat("duringtime", startWalk.duringtime);
        PlayerPrefs.Save();
        // Moves teachFinger.step from 11 to 12; at any other step it is left alone.
        if (teachFinger.step == 11) {
            teachFinger.step++;
        }
    }
}
