namespace AnimationOrTween
{
	/// <summary>
	/// Common trigger conditions for TweenPlay component
	/// </summary>

	public enum Trigger
	{
		/// <summary>
		/// Values follow declaration order, so inserting or reordering members renumbers later
		/// ones.
		/// </summary>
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
