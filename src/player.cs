/// <summary>
/// A shared static flag that stays false until some code sets it.
/// </summary>
public class player {
	public static bool die;
}
