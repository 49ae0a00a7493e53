/*
 * Runs the VehicalSelect script outside Unity. Screen fills its object fields and calls Start.
 * Main then turns each command-line word into one frame through Frame, which sets the stub Input
 * before Update, and prints the paint and arrow names. Only a request for LevelSelection goes on
 * to start VehicalTexture and run ten ShowAds frames.
 */
using System;
using System.Drawing;
using UnityEngine;

// Plays the engine's part: builds the objects the scenes would hold and calls Start, then Update once a frame.
public static class Game {
	public static void Main(string[] words) {
		VehicalSelect screen = Screen();
		foreach (string word in words) {
			Frame(screen, word);
			Console.WriteLine(word + ": paint " + screen.Vehical_Body.renderer.material.name + ", arrows " + screen.Left_slider.texture.name + " " + screen.Right_slider.texture.name + ", scene " + Application.loadedLevelName);
			// Any requested scene ends the loop, so later words are not played.
			if (Application.loadedLevelName != null) break;
		}
		if (Application.loadedLevelName != "LevelSelection") return;
		VehicalTexture next = Fill(new VehicalTexture());
		next.SendMessage("Start");
		ShowAds ads = new ShowAds();
		ads.SendMessage("Start");
		for (int i = 0; i < 10; i++) ads.SendMessage("Update");
		Console.WriteLine("next scene: paint " + next.vehicalbody.renderer.material.name + ", ShowAdsBool " + PlayerPrefs.GetInt("ShowAdsBool") + ", interstitials " + AdmobAd.Instance().interstitialsLoaded + " for " + AdmobAd.Instance().adUnitId);
	}

	public static T Fill<T>(T script) {
		// Only public fields are seen. Each one of UnityEngine.Object type gets a new instance
		// named after the field, and other fields are left as they are.
		foreach (var field in typeof(T).GetFields()) {
			if (typeof(UnityEngine.Object).IsAssignableFrom(field.FieldType)) {
				var made = (UnityEngine.Object)Activator.CreateInstance(field.FieldType);
				made.name = field.Name;
				field.SetValue(script, made);
			}
		}
		return script;
	}

	public static VehicalSelect Screen() {
		VehicalSelect screen = Fill(new VehicalSelect());
		screen.vehicalStage_startposition.position = new Vector3(0, -1, 0);
		screen.speed = 90;
		screen.Movespeed = 1;
		GUITexture[] buttons = { screen.Accept_bttn, screen.Back_Bttn, screen.Left_slider, screen.Right_slider };
		// Buttons are 100 by 50 strips side by side: accept at x 0–100, back at 100–200, left at
		// 200–300 and right at 300–400.
		for (int i = 0; i < 4; i++) buttons[i].pixelInset = new RectangleF(i * 100, 0, 100, 50);
		Time.deltaTime = 0.1f;
		Application.loadedLevelName = null;
		screen.SendMessage("Start");
		return screen;
	}

	// accept, back, left and right click that button, escape presses Escape, any other word clicks beside them.
	public static void Frame(VehicalSelect screen, string word) {
		int button = Array.IndexOf(new[] { "accept", "back", "left", "right" }, word);
		Input.mouseButtonDown = word == "escape" ? -1 : 0;
		Input.keyDown = word == "escape" ? KeyCode.Escape : KeyCode.None;
		// A button is clicked at its centre, so right lands at x 350, and any other word lands at
		// 450, beyond all four. Escape sets the mouse button to -1, so no click registers.
		Input.mousePosition = new Vector3(button < 0 ? 450 : button * 100 + 50, 25, 0);
		screen.SendMessage("Update");
	}
}
