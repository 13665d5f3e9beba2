namespace AnimationOrTween
{
	/// <summary>
	/// Play animation state in either forward or backwards direction.
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// Reverse and Forward share magnitude with opposite signs; Toggle sits at zero.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}

	/// <summary>
	/// What to do if the target game object is disabled when the tween is activated.
	/// </summary>

	public enum EnableCondition
	{
		DoNothing = 0,
		EnableThenPlay,
	}

	/// <summary>
	/// The condition that will cause the target game object to be disabled.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// These signs mirror Direction: -1 pairs with Reverse, 1 with Forward.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}
}
