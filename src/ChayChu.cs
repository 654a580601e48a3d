/// <summary>
/// A static flag shared across classes, set true before the fight starts.
/// </summary>
public class ChayChu {
	public static bool fly;
}
