/// <summary>
/// The language that the game's scripts chose, and the flag by which they tell LanguageLoader that
/// it changed.
/// </summary>
public class AppCount {
	/// <summary>1 is English, 2 is Spanish and 3 is Portuguese.</summary>
	public static int LanguageSelected;
	public static bool LanguageChanged;
}
