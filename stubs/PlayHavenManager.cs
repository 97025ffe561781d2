// Stand-in for the PlayHaven SDK's PlayHavenManager, the cross-promotion ad service: it shows nothing.

public class PlayHavenManager {
	public static readonly PlayHavenManager instance = new PlayHavenManager();

	public void ShowCrossPromotionWidget() {
	}
}
