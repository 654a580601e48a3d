/// <summary>
/// A shared static flag; the example's frame loop runs while it stays true.
/// </summary>
public class Emitter {
	public static bool boss;
}
