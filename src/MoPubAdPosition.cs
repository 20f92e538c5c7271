using UnityEngine;

/// <summary>
/// Where a MoPub banner sits on screen.
/// </summary>
public enum MoPubAdPosition
{
    TopLeft,                    //  Top left aligned in the app frame.
    TopCenter,                  //  Top center aligned in the app frame.
    TopRight,                   //  Top right aligned in the app frame.
    Centered,                   //  Both vertically and horizontally aligned in the app frame.
    BottomLeft,                 //  Bottom left aligned in the app frame.
    BottomCenter,               //  Bottom center aligned in the app frame.
    BottomRight,                //  Bottom right aligned in the app frame.
}
