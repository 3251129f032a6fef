namespace AnimationOrTween
{
	/// <summary>
	/// Tween direction used by TweenPlay
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// Reverse and Forward are opposite signs, matching the DisableCondition values.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}
}
