/*
 * Pauses the game while a purchase panel is open and starts a billing request with a fixed product
 * code for each button. The billing result comes back as a string to OnBillingResult, which
 * resumes time. When the status field is "1" and the code matches, it adds coins through
 * DataManager.
 */
using UnityEngine;

public class GuiBuy : MonoBehaviour
{
	private void Awake()
	{
	}

	private void Start()
	{
	}

	private void Update()
	{
	}

	/// <summary>
	/// Toggles the panel. Time.timeScale is set to 0 before the panel is shown and back to 1 when
	/// it is hidden, so gameplay is frozen only while the panel is visible.
	/// </summary>
	private void BuyButton(GameObject button)
	{
		if (this.buyPanel.activeSelf)
		{
			NGUITools.SetActive(this.buyPanel, false);
			Time.timeScale = 1f;
		}
		else
		{
			Time.timeScale = 0f;
			NGUITools.SetActive(this.buyPanel, true);
		}
	}

	private void Buy1Button(GameObject button)
	{
		// Names the "GUI" object and its "OnBillingResult" method as the receiver of the result.
		CmBillingAndroid.Instance.DoBilling(true, true, "001", string.Empty, "GUI", "OnBillingResult");
	}

	private void Buy10Button(GameObject button)
	{
		CmBillingAndroid.Instance.DoBilling(true, true, "002", string.Empty, "GUI", "OnBillingResult");
	}

	private void Buy20Button(GameObject button)
	{
		CmBillingAndroid.Instance.DoBilling(true, true, "003", string.Empty, "GUI", "OnBillingResult");
	}

	private void Buy30Button(GameObject button)
	{
		CmBillingAndroid.Instance.DoBilling(true, true, "004", string.Empty, "GUI", "OnBillingResult");
	}

	private void Buy40Button(GameObject button)
	{
		CmBillingAndroid.Instance.DoBilling(true, true, "005", string.Empty, "GUI", "OnBillingResult");
	}

	private void Buy50Button(GameObject button)
	{
		CmBillingAndroid.Instance.DoBilling(true, true, "006", string.Empty, "GUI", "OnBillingResult");
	}

	private void Buy60Button(GameObject button)
	{
		CmBillingAndroid.Instance.DoBilling(true, true, "007", string.Empty, "GUI", "OnBillingResult");
	}

	private void Buy80Button(GameObject button)
	{
		CmBillingAndroid.Instance.DoBilling(true, true, "008", string.Empty, "GUI", "OnBillingResult");
	}

	private void Buy100Button(GameObject button)
	{
		CmBillingAndroid.Instance.DoBilling(true, true, "009", string.Empty, "GUI", "OnBillingResult");
	}

	private void OnBillingResult(string result)
	{
		// Time is resumed on every result, whatever its status.
		Time.timeScale = 1f;
		Debug.Log("BillingResult=" + result);
		// Expects "code|status". For example, "[002]|1" gives code "[002]" and status "1", which
		// adds 24 coins.
		string[] array = result.Split('|');
		if ("3" == array[1])
		{
			CmBillingAndroid.Instance.ExitWithUI();
		}
		if ("1" == array[1])
		{
			// Codes are accepted with or without square brackets.
			if (array[0].Equals("001") || array[0].Equals("[001]"))
			{
				DataManager.instance.adjustTotalCoins(1);
			}
			if (array[0].Equals("002") || array[0].Equals("[002]"))
			{
				DataManager.instance.adjustTotalCoins(24);
			}
			if (array[0].Equals("003") || array[0].Equals("[003]"))
			{
				DataManager.instance.adjustTotalCoins(39);
			}
			if (array[0].Equals("004") || array[0].Equals("[004]"))
			{
				DataManager.instance.adjustTotalCoins(56);
			}
			if (array[0].Equals("005") || array[0].Equals("[005]"))
			{
				DataManager.instance.adjustTotalCoins(75);
			}
			if (array[0].Equals("006") || array[0].Equals("[006]"))
			{
				DataManager.instance.adjustTotalCoins(100);
			}
		}
	}

	public GameObject buyPanel;
}
