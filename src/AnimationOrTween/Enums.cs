/*
 * Option enums for tween and animation playback: play direction, enabling before play, disabling
 * after play, and the input event that starts it.
 */
namespace AnimationOrTween
{
	// Use these enums to change how methods operate.

	[global::DoNotObfuscateNGUI]
	public enum Direction { Reverse = -1, Toggle = 0, Forward = 1, }
	[global::DoNotObfuscateNGUI]
	public enum EnableCondition { DoNothing = 0, EnableThenPlay = 1, IgnoreDisabledState = 2, }
	/// <summary>
	/// Signs match Direction: -1 disables after reverse play, 1 after forward play.
	/// </summary>
	[global::DoNotObfuscateNGUI]
	public enum DisableCondition { DisableAfterReverse = -1, DoNotDisable = 0, DisableAfterForward = 1, }

	/// <summary>
	/// Members have implicit values 0 to 13 by order, so inserting one renumbers every later
	/// member.
	/// </summary>
	[global::DoNotObfuscateNGUI]
	public enum Trigger
	{
		OnClick,
		OnHover,
		OnPress,
		OnHoverTrue,
		OnHoverFalse,
		OnPressTrue,
		OnPressFalse,
		OnActivate,
		OnActivateTrue,
		OnActivateFalse,
		OnDoubleClick,
		OnSelect,
		OnSelectTrue,
		OnSelectFalse,
	}
}
