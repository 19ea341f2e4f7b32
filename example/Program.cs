// Plays the Unity player's part: creates LanguageLoader with IndexSize set as in the Inspector,
// calls Start and then one Update, and prints what they saved in PlayerPrefs.
// An argument N stands for a language that an earlier session saved.
using System;
using System.Reflection;
using UnityEngine;

if(args.Length > 0) {
	PlayerPrefs.SetInt("GLC", 1);
	PlayerPrefs.SetInt("SelectedLanuuage", int.Parse(args[0]));
}
LanguageLoader loader = new LanguageLoader();
loader.IndexSize = 72;
Call("Start");
Call("Update");

for(int i = 0; i <= 57; i++) {
	Console.WriteLine("LANG" + i + " = " + PlayerPrefs.GetString("LANG" + i));
}
Console.WriteLine("LANG99 = " + PlayerPrefs.GetString("LANG99"));
for(int scene = 1; scene <= 18; scene++) {
	for(int pos = 0; pos < PlayerPrefs.GetInt("GetTotalDialog" + scene); pos++) {
		Console.WriteLine(scene + "DialogGet" + pos + " = " + PlayerPrefs.GetString(scene + "DialogGet" + pos));
		Console.WriteLine(scene + "CharGet" + pos + " = " + PlayerPrefs.GetInt(scene + "CharGet" + pos));
	}
}

// Unity calls Start and Update by name, private as they are.
void Call(string name) {
	typeof(LanguageLoader).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(loader, null);
}
