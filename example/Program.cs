/*
 * Drives HelpOverlay outside Unity from command-line arguments and prints its layout after Start
 * and after each Update. The first argument must be a size such as 800x600. Each later argument
 * either resizes the screen, when it begins with a digit, or names a method that is invoked before
 * that Update.
 */
using System;
using System.Reflection;
using UnityEngine;

// Does the engine's part: builds the scene, calls Start and Update, passes on events.
public static class Program
{
	public static void Main (string[] args)
	{
		var overlay = new HelpOverlay ();
		overlay.popupHelp = new GameObject ();
		overlay.popupHelp.SetActive (false);
		overlay.button_help = new RectTransform ();
		overlay.pictoTuto = new RectTransform ();
		SetScreen (args[0]);
		Call (overlay, "Start");
		Print (overlay);
		for (int i = 1; i < args.Length; i++) {
			if (char.IsDigit (args[i][0])) {
				SetScreen (args[i]);
			} else {
				Call (overlay, args[i]);
			}
			Call (overlay, "Update");
			Print (overlay);
		}
	}

	static void SetScreen (string size)
	{
		string[] sides = size.Split ('x');
		Screen.width = int.Parse (sides[0]);
		Screen.height = int.Parse (sides[1]);
	}

	// As Unity does: by name, private or public.
	static void Call (HelpOverlay overlay, string name)
	{
		// A name with no matching method makes GetMethod return null, so Invoke throws a
		// NullReferenceException.
		typeof (HelpOverlay).GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke (overlay, null);
	}

	static void Print (HelpOverlay overlay)
	{
		Console.WriteLine ("button " + Size (overlay.button_help) + " picto " + Size (overlay.pictoTuto) + " shown " + overlay.pictoTuto.gameObject.activeInHierarchy + " popup " + overlay.popupHelp.activeInHierarchy);
	}

	static string Size (RectTransform rect)
	{
		// This prints at most one decimal with no trailing zero: 209.5 prints as 209.5, and 216.0
		// prints as 216.
		return rect.sizeDelta.x.ToString ("0.#") + "x" + rect.sizeDelta.y.ToString ("0.#");
	}
}
