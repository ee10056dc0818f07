/*
 * Each time the object is enabled, counts its label up from zero to the rounded-up total meters
 * over a few frames, then raises the end-of-counting event.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UIScoreTotal : MonoBehaviour
{
    private UILabel label;

    private void Awake()
    {
        label = GetComponent<UILabel>();
    }

    private void OnEnable()
    {
        label.text = "0";
        StopCoroutine(setScore());
        StartCoroutine(setScore());
    }

    IEnumerator setScore()
    {
        yield return new WaitForSeconds(0.5f);
        int score = Mathf.CeilToInt(GameplayData.TotalMeters);
        int scoreUI = 0;
        // The step is a twentieth of the score, rounded up: 95 gives 5, so the count takes about
        // 20 frames.
        int incScore = Mathf.CeilToInt(score/20f);

        if(incScore == 0){
            incScore = 1;
        }

        while (scoreUI < score)
        {
            label.text = scoreUI.ToString();
            scoreUI += incScore;
            yield return 0;
        }

        // The loop exits before showing its last value, so the exact score is written here.
        label.text = score.ToString();
        EventManager.OnEndScoreCounting();

    }
}
