// Stand-in for AutoFade: keeps the level asked for.
public class AutoFade {
	public static string level;
	public static void LoadLevel(string level, float fadeOutTime, float fadeInTime, UnityEngine.Color color) { AutoFade.level = level; }
}
