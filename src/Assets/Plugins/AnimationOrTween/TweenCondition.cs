namespace AnimationOrTween
{
	/// <summary>
	/// Conditions that determine behaviour of tween components that are disabled after finishing
	/// </summary>
	
	public enum EnableCondition
	{
		/// <summary>
		/// Don't do anything
		/// </summary>
		
		DoNothing,

		/// <summary>
		///  Enable target game objects and then start tween
		/// </summary>

		EnableThenPlay,
	}

	/// <summary>
	/// Values match Direction: -1 after Reverse, 1 after Forward, zero never disables.
	/// </summary>
	public enum DisableCondition
	{
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}
}
