/// <summary>
/// Holds a global pause flag, read through IsGameOnHold and set directly by callers.
/// </summary>
public class GameUIManager {

	public static bool gameOnHold;

	public static bool IsGameOnHold () {
		return gameOnHold;
	}
}
