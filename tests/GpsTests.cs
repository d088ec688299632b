/*
 * Calls GPS directly: GetDistance on known pairs, and the fields that one fed fix sets after a
 * frame.
 */
using UnityEngine;
using Xunit;

public class GpsTests {

	[Fact]
	public void DistanceIsGreatCircleMetres() {
		// one degree along a meridian on Unity's earth radius, and Beijing to Shanghai
		Assert.Equal(111319.49, GPS.GetDistance(0, 0, 1, 0), 2);
		Assert.InRange(GPS.GetDistance(39.9087, 116.3975, 31.2304, 121.4737), 1067000, 1071000);
		Assert.Equal(0, GPS.GetDistance(30, 120, 30, 120));
	}

	[Fact]
	public void FixGivesPositionAndTimeCounts() {
		// ClearCachedData drops the cached local zone so TZ takes effect for the hour counts.
		System.Environment.SetEnvironmentVariable("TZ", "Asia/Shanghai");
		System.TimeZoneInfo.ClearCachedData();
		Player.objects.Clear();
		new GameObject("GPS").AddComponent<GPS>();
		Player.Frame();
		// 2026-12-10 01:30 UTC is 09:30 in Shanghai, day 20797 since 1970
		Player.Fix(31.5f, 121.25f, 1796866200);
		Player.Frame();
		Assert.Equal(31.5, GPS.presentY);
		Assert.Equal(121.25, GPS.presentX);
		Assert.Equal(1796866200, GPS.presentTime);
		Assert.Equal(20797, GPS.presentDay);
		// 1796866200 is 20797 days plus 01:30; Shanghai's 8 hours make it 09:30, so the hour and
		// minute counts are local.
		Assert.Equal(20797 * 24 + 9, GPS.presentHour);
		Assert.Equal((20797 * 24 + 9) * 60 + 30, GPS.presentMinute);
	}
}
