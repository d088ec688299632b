/*
 * Enumeration of the two ad placements, top and bottom.
 */
namespace GoogleMobileAds.Api {
	public enum AdPosition {
		Top=0,
		Bottom=1,
	}
}
