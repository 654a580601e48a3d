/// <summary>
/// A shared static speed value that starts at 1.
/// </summary>
public class TeamDich {
	public static float speed=1f;
}
