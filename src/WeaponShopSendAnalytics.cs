/*
 * Logs one screen view to Google Analytics when the object starts.
 */
using UnityEngine;

public class WeaponShopSendAnalytics : MonoBehaviour {

	void Start () {
		GoogleAnalytics.LogScreen("WeaponShop Screen");
	}
}
