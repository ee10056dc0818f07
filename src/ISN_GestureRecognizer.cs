/*
 * Turns numeric swipe strings into ISN_SwipeDirection values and raises OnSwipe; its game object
 * persists across scene loads.
 */
using UnityEngine;
using System;

public class ISN_GestureRecognizer : SA.Common.Pattern.Singleton<ISN_GestureRecognizer> {
    public event Action<ISN_SwipeDirection>  OnSwipe = delegate {};


    //--------------------------------------
    // INITIALIZE
    //--------------------------------------

    void Awake() {
        DontDestroyOnLoad( gameObject );
    }


    private void OnSwipeAction(string data) {
        // Non-numeric data makes Convert.ToInt32 throw FormatException, while null yields 0.
        OnSwipe((ISN_SwipeDirection) Convert.ToInt32(data));
    }
}
