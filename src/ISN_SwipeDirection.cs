// As the native side sends them, 0 to 3.
public enum ISN_SwipeDirection { Left, Right, Up, Down }
