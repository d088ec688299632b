/*
 * Holds the player's saved state as static fields and loads it from PlayerPrefs once, on the first
 * Update after startup. The static flag first gates the load so it runs a single time per run. On
 * a fresh install, when the stored firstEver key reads 0, starting values for money, love, sun,
 * rain, level and others are written before the reads. The other components shown read and change
 * these statics directly and save them back to PlayerPrefs themselves.
 */
using UnityEngine;

public class database : MonoBehaviour {

    public static float temperature;
    public static int firstEver, first;
    public static int lastMinute, lastHour, lastDay, phonelastday;
    public static float health, exp, love;
    public static int level;
    /// <summary>
    /// Walk point coordinates. Only the first pointCount entries are loaded, so pointCount has to
    /// stay at or below 1000 for the load loop to stay inside these arrays.
    /// </summary>
    public static float[] pointx = new float[1000];
    public static float[] pointy = new float[1000];
    public static int[] pointnum = new int[1000];
    public static int[] pointlevel = new int[1000];
    public static int levelmax = 15;
    public static int missionTotal, missionToday, emissionTotal, emissionToday;
    public static float[] missionx = new float[40];
    public static float[] missiony = new float[40];
    public static float money, todayMoney, hourDistance, yesterdayDistance, frontdayDistance, todayDistance, totalDistance, thisDistance;
    public static float sun, rain;
    public static int todaySun, todayRain;
    public static float sunbox, rainbox, totalsun, totalrain;
    public static int worm, grass;
    public static int pointCount;
    public static float maxSpeed, thisSpeed;

    void Start() {
    }

    void Update() {
        // first starts at 0, so the load runs on the first frame and then stops once it is set to
        // 1 below; refreshTotal holds back its GPS work until first is 1.
        if (first == 0) {
            firstEver = PlayerPrefs.GetInt("firstEver");
            // PlayerPrefs.GetInt returns 0 for a key that is missing, so a fresh install enters
            // this block. Setting firstEver to 1 at the end makes later launches skip it.
            if (firstEver == 0) {
                tiplogic.tip[3] = 1;
                PlayerPrefs.SetInt("tip33", 1);
                PlayerPrefs.Save();
                fatkind.fat[0] = 300;
                PlayerPrefs.SetInt("fat0", fatkind.fat[0]);
                PlayerPrefs.Save();
                PlayerPrefs.SetInt("mainmissiontip", 0);
                PlayerPrefs.Save();
                PlayerPrefs.SetInt("mainmission", 1);
                PlayerPrefs.Save();
                money = 10000;
                PlayerPrefs.SetFloat("money", money);
                PlayerPrefs.Save();
                love = 500;
                PlayerPrefs.SetFloat("love", love);
                PlayerPrefs.Save();
                health = 0;
                PlayerPrefs.SetFloat("health", health);
                PlayerPrefs.Save();
                sun = 100;
                PlayerPrefs.SetFloat("sun", sun);
                PlayerPrefs.Save();
                rain = 100;
                PlayerPrefs.SetFloat("rain", rain);
                PlayerPrefs.Save();
                PlayerPrefs.SetInt("worm",1);
                PlayerPrefs.Save();
                PlayerPrefs.SetInt("grass",1);
                PlayerPrefs.Save();
                level = 1;
                PlayerPrefs.SetInt("myLevel", level);
                PlayerPrefs.Save();
                firstEver = 1;
                PlayerPrefs.SetInt("firstEver", firstEver);
                PlayerPrefs.Save();
                // Seeds the keys level0 to level5 with 1.
                for (int i = 0; i < 6; i++) {
                    PlayerPrefs.SetInt("level" + i, 1);
                    PlayerPrefs.Save();
                }
            }
            // Everything is read back from PlayerPrefs, including the values just seeded, so both
            // paths leave the statics the same way; keys never written read as 0.
            maxSpeed = PlayerPrefs.GetFloat("maxSpeed");
            temperature = PlayerPrefs.GetFloat("temperature");
            GPS.lastX = PlayerPrefs.GetFloat("lastX");
            GPS.lastY = PlayerPrefs.GetFloat("lastY");
            lastMinute = PlayerPrefs.GetInt("lastMinute");
            lastHour = PlayerPrefs.GetInt("lastHour");
            lastDay = PlayerPrefs.GetInt("lastDay");
            health = PlayerPrefs.GetFloat("health");
            exp = PlayerPrefs.GetFloat("Exp");
            level = PlayerPrefs.GetInt("myLevel");
            money = PlayerPrefs.GetFloat("money");
            todayMoney = PlayerPrefs.GetFloat("todayMoney");
            hourDistance = PlayerPrefs.GetFloat("hourDistance");
            yesterdayDistance = PlayerPrefs.GetFloat("yesterdayDistance");
            frontdayDistance = PlayerPrefs.GetFloat("frontdayDistance");
            totalDistance = PlayerPrefs.GetFloat("totalDistance");
            todayDistance = PlayerPrefs.GetFloat("todayDistance");
            sun = PlayerPrefs.GetFloat("sun");
            rain = PlayerPrefs.GetFloat("rain");
            todaySun = PlayerPrefs.GetInt("todaySun");
            todayRain = PlayerPrefs.GetInt("todayRain");
            totalsun = PlayerPrefs.GetFloat("totalsun");
            totalrain = PlayerPrefs.GetFloat("totalrain");
            sunbox = PlayerPrefs.GetFloat("sunbox");
            rainbox = PlayerPrefs.GetFloat("rainbox");
            worm = PlayerPrefs.GetInt("worm");
            grass = PlayerPrefs.GetInt("grass");
            love = PlayerPrefs.GetFloat("love");
            missionTotal = PlayerPrefs.GetInt("missionTotal");
            missionToday = PlayerPrefs.GetInt("missionToday");
            emissionTotal = PlayerPrefs.GetInt("emissionTotal");
            emissionToday = PlayerPrefs.GetInt("emissionToday");
            pointCount = PlayerPrefs.GetInt("pointCount");
            // Rebuilds the stored point list from the numbered keys pointx0, pointy0 and so on.
            for (int i = 0; i < pointCount; i++) {
                pointx[i] = PlayerPrefs.GetFloat("pointx" + i);
                pointy[i] = PlayerPrefs.GetFloat("pointy" + i);
            }
            hanginglogic.hangingzhuangtai = PlayerPrefs.GetInt("hangingzhuangtai");
            first = 1;
        }
    }
}
