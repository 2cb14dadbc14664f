// Does the engine's part: builds the scene, then presses the buttons named in the arguments.
using System;
using UnityEngine;

GuiBuy gui = Program.Scene();
foreach (string button in args)
{
	gui.gameObject.SendMessage(button, new GameObject(button));
	Console.WriteLine(button + ": open " + gui.buyPanel.activeSelf + ", timeScale " + Time.timeScale + ", coins " + DataManager.instance.totalCoins);
}

public partial class Program
{
	public static GuiBuy Scene()
	{
		new GameObject("DataManager").AddComponent<DataManager>();
		GuiBuy gui = new GameObject("GUI").AddComponent<GuiBuy>();
		gui.buyPanel = new GameObject("BuyPanel");
		gui.buyPanel.SetActive(false);
		return gui;
	}
}
