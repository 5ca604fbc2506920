using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// All three methods have empty bodies, so calling them does nothing.
/// </summary>
public class AdsTest : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
	}

	public void showInterstitial ()
	{
	}
	
	public void removeAds()
	{
	}
	
}
