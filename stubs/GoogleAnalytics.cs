// Stand-in for Google Analytics: keeps the screen logged, sends nothing.
public class GoogleAnalytics {
	public static string screen;
	public static void LogScreen(string title) { screen = title; }
}
