/*
 * Keeps the phone's clock, compass heading and location fix in static fields that other scripts
 * read. Each fix's time is turned into local minute, hour and day counts since 1970. On a fix, the
 * start day and the map missions are saved to PlayerPrefs if they are not there yet.
 */
using UnityEngine;
using System;

// the phone's position and clock
public class GPS : MonoBehaviour {

	public static double presentX, presentY;
	public static double presentTime;
	public static int presentMinute, presentHour, presentDay;
	public static int phonehour, phoneday;
	public static string phoneweek = string.Empty;
	public static int startDay;
	public static float degree;
	public static float mapRate = 1000;
	public static double lastX, lastY, lastDistance;
	public static int realweather;

	static readonly DateTime origin = new DateTime(1970, 1, 1);

	void Start () {
		// Start only asks for fixes; Update reads them once the service reports Running.
		Input.location.Start();
		Input.compass.enabled = true;
		// GetInt gives 0 when no start day was saved; Update then fills it from the first fix.
		startDay = PlayerPrefs.GetInt("startDay");
	}

	void Update () {
		DateTime now = DateTime.Now;
		phonehour = now.Hour;
		// Whole days since 1970 by the phone's local date, not by a fix.
		phoneday = (int)(now.Date - origin).TotalDays;
		phoneweek = now.DayOfWeek.ToString();
		degree = Input.compass.magneticHeading;
		if (Input.location.status == LocationServiceStatus.Running) {
			LocationInfo fix = Input.location.lastData;
			presentY = fix.latitude;
			presentX = fix.longitude;
			presentTime = fix.timestamp;
			// The fix time counts UTC seconds since 1970; moved to local time and counted again
			// from the same origin, 90000 s in a UTC zone gives 1500 minutes, hour 25 and day 1.
			DateTime local = DateTime.SpecifyKind(origin, DateTimeKind.Utc).AddSeconds(fix.timestamp).ToLocalTime();
			presentMinute = (int)(local - origin).TotalMinutes;
			presentHour = presentMinute / 60;
			presentDay = presentHour / 24;
			if (startDay == 0) {
				startDay = presentDay;
				PlayerPrefs.SetInt("startDay", startDay);
				PlayerPrefs.Save();
			}
			// A saved first mission x of 0 counts as no missions yet, so placing repeats until one
			// is saved.
			if (PlayerPrefs.GetFloat("mission0x") == 0) {
				// the map's random missions, placed once within about 3 km of the first fix
				for (int i = 0; i < 40; i++) {
					database.missionx[i] = (float)presentX + UnityEngine.Random.Range(-0.03f, 0.03f);
					database.missiony[i] = (float)presentY + UnityEngine.Random.Range(-0.03f, 0.03f);
					PlayerPrefs.SetFloat("mission" + i + "x", database.missionx[i]);
					PlayerPrefs.SetFloat("mission" + i + "y", database.missiony[i]);
				}
				PlayerPrefs.Save();
			}
		}
	}

	// great-circle distance in metres
	public static double GetDistance(double lat1, double lng1, double lat2, double lng2) {
		double radLat1 = lat1 * Math.PI / 180;
		double radLat2 = lat2 * Math.PI / 180;
		double a = Math.Sin((radLat1 - radLat2) / 2);
		double b = Math.Sin((lng1 - lng2) * Math.PI / 180 / 2);
		// Haversine formula on a sphere of radius 6378137 m; two points 0.03 degrees of longitude
		// apart on the equator come out near 3340 m.
		return 2 * 6378137 * Math.Asin(Math.Sqrt(a * a + Math.Cos(radLat1) * Math.Cos(radLat2) * b * b));
	}
}
