/// <summary>
/// Shared static counters: lever and test_boss start at 1, score_ at 0.
/// </summary>
public class UImanager {
	public static int lever=1,score_,test_boss=1;
}
