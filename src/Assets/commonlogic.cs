/*
 * Static state shared by other scripts: the current menu and a tip.
 */
using UnityEngine;

public class commonlogic : MonoBehaviour {

	public static int MENU = 1; // 1 garden, 2 map
	public static int tip;
}
