/// <summary>
/// Global game-state flags shared across scripts, plus one description string per level.
/// </summary>
public class Constants {

	public static bool isGamePause, isGameOver, isParkingComplete;

	public static string[] DescriptionPerLevel = {
		"Park the car in the marked bay.",
		"Reverse into the bay between the two cars."
	};
}
