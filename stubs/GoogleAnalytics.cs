// Stand-in for Google Analytics: sends nothing.
public class GoogleAnalytics {
	public static string screen;
	public static void LogScreen(string title) { screen = title; }
}
