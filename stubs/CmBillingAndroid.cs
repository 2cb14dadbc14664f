// Plain stand-in for the phone billing plug-in: it answers unpaid ("2"); only a test may set status.
using UnityEngine;

public class CmBillingAndroid
{
	public void DoBilling(bool option1, bool option2, string billingIndex, string extra, string gameObject, string method)
	{
		GameObject.Find(gameObject).SendMessage(method, billingIndex + "|" + this.status);
	}

	public void ExitWithUI()
	{
		Debug.Log("ExitWithUI");
		this.exited = true;
	}

	public static CmBillingAndroid Instance = new CmBillingAndroid();

	public string status = "2";

	public bool exited;
}
