/*
 * Builds a new scene for each test, sends GUI messages through SendMessage, and checks panel
 * state, time scale, coins and the billing stub's exit flag.
 */
using UnityEngine;
using Xunit;

public class GuiBuyTests
{
	[Fact]
	public void BuyButtonTogglesPanelAndPause()
	{
		this.gui.SendMessage("BuyButton", null);
		Assert.True(this.panel.activeSelf);
		Assert.Equal(0f, Time.timeScale);
		this.gui.SendMessage("BuyButton", null);
		Assert.False(this.panel.activeSelf);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void PaidPackCreditsCoins()
	{
		CmBillingAndroid.Instance.status = "1";
		this.gui.SendMessage("Buy10Button", null);
		Assert.Equal(24, DataManager.instance.totalCoins);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void AnswerBranches()
	{
		this.gui.SendMessage("OnBillingResult", "[003]|1");
		Assert.Equal(39, DataManager.instance.totalCoins);
		this.gui.SendMessage("BuyButton", null);
		this.gui.SendMessage("OnBillingResult", "001|2");
		Assert.Equal(39, DataManager.instance.totalCoins);
		Assert.Equal(1f, Time.timeScale);
		this.gui.SendMessage("OnBillingResult", "001|3");
		Assert.True(CmBillingAndroid.Instance.exited);
	}

	/// <summary>
	/// Must stay above gui: initializers run in textual order, so Find needs this scene built.
	/// </summary>
	private GameObject panel = Program.Scene().buyPanel;

	/// <summary>
	/// The stub's Find takes the newest GUI, skipping ones earlier tests left.
	/// </summary>
	private GameObject gui = GameObject.Find("GUI");
}
