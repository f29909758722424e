/*
 * Button handlers that start or stop three Vector3 tweens together.
 */
using UnityEngine;


public class ShowInfo : MonoBehaviour {

	public dfTweenVector3 df;
	public dfTweenVector3 df1;
	public dfTweenVector3 df2;

	/// <summary>
	/// Starts all three tweens in field order.
	/// </summary>
	public void OnClick(dfControl control, dfMouseEventArgs mouseEvent) {
		df.Play();
		df1.Play();
		df2.Play();
	}
	/// <summary>
	/// Halts the same three tweens.
	/// </summary>
	public void OnClick1(dfControl control, dfMouseEventArgs mouseEvent) {
		df.Stop();
		df1.Stop();
		df2.Stop();
	}
}
