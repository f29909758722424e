// Stand-in for AutoFade: no screen to fade, so it keeps the level asked for.
public class AutoFade {
	public static string level;
	public static void LoadLevel(string level, float fadeOutTime, float fadeInTime, UnityEngine.Color color) { AutoFade.level = level; }
}
