// Stand-in for the Daikon Forge GUI kit.
public class dfControl {}
public class dfMouseEventArgs {}
public class dfLabel { public string Text; }
public class dfTweenVector3 {
	public bool playing;
	public void Play() { playing = true; }
	public void Stop() { playing = false; }
}
