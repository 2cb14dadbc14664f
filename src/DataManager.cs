/*
 * Keeps a coin total, reachable through the static instance that Awake assigns.
 */
using UnityEngine;

public class DataManager : MonoBehaviour
{
	private void Awake()
	{
		DataManager.instance = this;
	}

	public void adjustTotalCoins(int coins)
	{
		this.totalCoins += coins;
	}

	public static DataManager instance;

	public int totalCoins;
}
