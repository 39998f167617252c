using UnityEngine;

/// <summary>
/// Transition edge for the showing and hiding transition.
/// </summary>
public enum UniWebViewTransitionEdge
{
    /// <summary>
    /// None transition with the transition animation. The <see cref="UniWebView"/> will show and hide immediately without moving in or out.
    /// </summary>
    None,
    /// <summary>
    /// Using top transition edge, the <see cref="UniWebView"/> will move down to appear, and move up to hide.
    /// </summary>
    Top,
    /// <summary>
    /// Using left transition edge, the <see cref="UniWebView"/> will move right to appear, and move left to hide.
    /// </summary>
    Left,
    /// <summary>
    /// Using bottom transition edge, the <see cref="UniWebView"/> will move up to appear, and move down to hide.
    /// </summary>
    Bottom,
    /// <summary>
    /// Using right transition edge, the <see cref="UniWebView"/> will move left to appear, and move right to hide.
    /// </summary>
    Right
}

/// <summary>
/// Position of the toolbar.
/// </summary>
public enum UniWebViewToolbarPosition
{
    /// <summary>
    /// Put the toolbar on the top of the <see cref="UniWebView"/>.
    /// </summary>
    Top,
    /// <summary>
    /// Put the toolbar on the bottom of the <see cref="UniWebView"/>.
    /// </summary>
    Bottom
}
