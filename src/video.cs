/*
 * Plays a full-screen intro movie unless the preference stored under key "1" equals 1, then
 * activates All after one second.
 */
using UnityEngine;
using System.Collections;

public class video : MonoBehaviour {


    public GameObject All;


    string movPath = "qpman.mp4";

    void Start() {
        if (PlayerPrefs.GetInt("1") != 1)
        {
            Handheld.PlayFullScreenMovie(movPath, Color.black, FullScreenMovieControlMode.Hidden, FullScreenMovieScalingMode.AspectFill);
        }
        StartCoroutine(Load());
    }

    IEnumerator Load()
    {
        yield return new WaitForSeconds(1.0f);
        All.SetActive(true);
    }



}
