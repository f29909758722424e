/*
 * Jitters the object around its starting local position while the shared shake timer is positive,
 * fading the jitter, then restores the position and resets the amplitude.
 */
using UnityEngine;
 
public class ShakeCamera  : MonoBehaviour {
    Vector3 originalPos;
    /// <summary>
    /// Seconds of shake left, shared by all instances, and each instance counts it down every
    /// frame.
    /// </summary>
    public static float shake = 0;
    float shakeAmount = 1;
    float decreaseFactor = 1;
         
    void Start () {
       originalPos = transform.localPosition;
    }
    void Update () {
     if (shake > 0){
        transform.localPosition = originalPos + Random.insideUnitSphere * shakeAmount;
         shakeAmount = Mathf.Lerp(shakeAmount, 0.0f, 5 * Time.deltaTime);
         shake -= Time.deltaTime * decreaseFactor;
     }
        else
        {
            shake = 0f;
            shakeAmount = 1f;
            transform.localPosition = originalPos;
        }
     
     }
}
