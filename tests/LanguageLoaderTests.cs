/*
 * Drives LanguageLoader the way the Unity player would: each test writes saved keys to the
 * in-memory PlayerPrefs, builds the loader and calls its private Start, then usually Update, and
 * reads back what was saved. AppCount's two statics stand in for the game's scripts announcing a
 * new language between Update calls.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// PlayerPrefs and AppCount are static, so each test sets the keys it reads before Start.
public class LanguageLoaderTests {
	// Creates the loader and calls Start, as Unity does, private as it is.
	static LanguageLoader Start(int glc, int savedLanguage) {
		// Written before the loader exists, so Start sees them as left by an earlier session; glc
		// 0 is a first launch.
		PlayerPrefs.SetInt("GLC", glc);
		PlayerPrefs.SetInt("SelectedLanuuage", savedLanguage);
		LanguageLoader loader = new LanguageLoader();
		loader.IndexSize = 72;
		Call(loader, "Start");
		return loader;
	}

	static void Call(LanguageLoader loader, string name) {
		// GetMethod returns null if no non-public instance method has that name, and Invoke then
		// throws, failing the test.
		typeof(LanguageLoader).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(loader, null);
	}

	[Fact]
	public void FirstLaunchSavesEnglish() {
		// GLC 0 is what a key never set answers.
		LanguageLoader loader = Start(0, 3);
		Call(loader, "Update");
		Assert.Equal(1, PlayerPrefs.GetInt("SelectedLanuuage"));
		// LANG3 is the label the tests use to tell which language was written: Options for
		// English, Opciones for Spanish.
		Assert.Equal("Options", PlayerPrefs.GetString("LANG3"));
		Assert.Equal("Play", PlayerPrefs.GetString("LANG0"));
		Assert.Equal("Times Up", PlayerPrefs.GetString("LANG56"));
		Assert.Equal("Previous Episode", PlayerPrefs.GetString("LANG57"));
		Assert.StartsWith("I found a picture of Miss Elizabeth", PlayerPrefs.GetString("12DialogGet0"));
		Assert.Equal(2, PlayerPrefs.GetInt("5CharGet1"));
		Assert.False(AppCount.LanguageChanged);
	}

	[Fact]
	public void SavedLanguageIsRestored() {
		// As saved by a session that never wrote the English dialogue.
		PlayerPrefs.SetString("12DialogGet0", "");
		PlayerPrefs.SetInt("5CharGet1", 0);
		LanguageLoader loader = Start(1, 2);
		Call(loader, "Update");
		Assert.Equal("Opciones", PlayerPrefs.GetString("LANG3"));
		Assert.Equal(2, PlayerPrefs.GetInt("SelectedLanuuage"));
		// With Spanish selected the dialogue and speaker keys still come back in English.
		Assert.StartsWith("I found a picture of Miss Elizabeth", PlayerPrefs.GetString("12DialogGet0"));
		Assert.Equal(2, PlayerPrefs.GetInt("5CharGet1"));
	}

	[Fact]
	public void SavedLanguageZeroFallsBackToEnglish() {
		LanguageLoader loader = Start(1, 0);
		// Checked before any Update, so Start itself must replace a saved 0 with 1.
		Assert.Equal(1, PlayerPrefs.GetInt("SelectedLanuuage"));
		Call(loader, "Update");
		Assert.Equal("Options", PlayerPrefs.GetString("LANG3"));
	}

	[Fact]
	public void ChangeWhileRunningWritesOnce() {
		LanguageLoader loader = Start(0, 0);
		Call(loader, "Update");
		// Clearing this key lets the assertion below show that the change rewrote the dialogue.
		PlayerPrefs.SetString("12DialogGet0", "");
		AppCount.LanguageSelected = 3;
		AppCount.LanguageChanged = true;
		Call(loader, "Update");
		Assert.Equal("Brilho", PlayerPrefs.GetString("LANG19"));
		Assert.StartsWith("I found a picture of Miss Elizabeth", PlayerPrefs.GetString("12DialogGet0"));
		Assert.Equal(3, PlayerPrefs.GetInt("SelectedLanuuage"));
		Assert.False(AppCount.LanguageChanged);

		// LanguageChanged was reset, so this selection must leave labels and the saved language
		// alone.
		AppCount.LanguageSelected = 2;
		Call(loader, "Update");
		Assert.Equal("Brilho", PlayerPrefs.GetString("LANG19"));
		Assert.Equal(3, PlayerPrefs.GetInt("SelectedLanuuage"));
	}

	[Fact]
	public void UnknownLanguageWritesNoLabelButIsSaved() {
		LanguageLoader loader = Start(0, 0);
		Call(loader, "Update");
		// 7 is outside the languages 1 to 3.
		AppCount.LanguageSelected = 7;
		AppCount.LanguageChanged = true;
		Call(loader, "Update");
		Assert.Equal("Options", PlayerPrefs.GetString("LANG3"));
		Assert.Equal(7, PlayerPrefs.GetInt("SelectedLanuuage"));
		Assert.False(AppCount.LanguageChanged);
	}

	[Fact]
	public void DialogueCountsMatchSceneKeys() {
		Start(0, 0);
		for(int scene = 1; scene <= 18; scene++) {
			// UN_KEY values at every index whose SceenKey is this scene, in array order.
			int[] positions = Enumerable.Range(0, LanguageLoader.SceenKey.Length)
				.Where(i => LanguageLoader.SceenKey[i] == scene)
				.Select(i => LanguageLoader.UN_KEY[i]).ToArray();
			Assert.Equal(positions.Length, PlayerPrefs.GetInt("GetTotalDialog" + scene));
			// A scene with three entries must give 0, 1, 2 in that order.
			Assert.Equal(Enumerable.Range(0, positions.Length), positions);
		}
	}
}
