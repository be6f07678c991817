/*
 * Runs a level with no player: stores the level number from the first argument, builds the scene,
 * steps 500 frames of 0.02 seconds (10 seconds at time scale 1), then prints the label text.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

public static class Example
{
	public static UILabel label;
	public static ComboButton combo;
	public static GameObject description, skip;

	public static void Main(string[] args)
	{
		PlayerPrefs.SetInt("CurrentLevel", int.Parse(args[0]));
		new GameObject("AdsManager", null, new AdsManager());
		description = new GameObject("Description", null, label = new UILabel(), new Description());
		// Skip's parent is description, so description is its root.
		skip = new GameObject("Skip", description, new Description());
		new GameObject("ComboButton", null, new ButtonHandler(), combo = new ComboButton { comboRefill = new Image() });
		for (int i = 0; i < 500; i++) Time.Frame(0.02f);
		Console.WriteLine(label.text);
	}
}
