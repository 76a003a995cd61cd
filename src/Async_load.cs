/*
 * Waits zaderjka seconds, then loads the scene named by level asynchronously, mirroring its
 * progress onto this object's UISlider.
 */
using UnityEngine;
using System.Collections;

public class Async_load : MonoBehaviour {
    private int pRounded;
    public GUIStyle Main;
    public GUIStyle BackGround;
    public string level;
    public int zaderjka;
    // Use this for initialization
    void Start () {
        StartCoroutine("launchLevel");
    }

    IEnumerator launchLevel() {
        yield return new WaitForSeconds(zaderjka);
        AsyncOperation async = Application.LoadLevelAsync(level);
        
        while(!async.isDone) {
            // Progress 0.456 rounds to 46, so the slider shows 0.46.
            pRounded = Mathf.RoundToInt(async.progress * 100f);
            gameObject.GetComponent<UISlider>().value = pRounded / 100f;
            yield return true;
            }
        }
}
