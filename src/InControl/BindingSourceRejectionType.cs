namespace InControl
{
	/// <summary>
	/// When listening for binding sources, you can filter what is accepted based on
	/// the set of actions that they may bind to.
	/// </summary>
	public enum BindingSourceRejectionType
	{
		/// <summary>
		/// No filtering: any binding source captured while listening is accepted.
		/// </summary>
		None,
		/// <summary>The binding source may not be assigned to another action in the same action set.</summary>
		DuplicateBindingOnAction,
		/// <summary>The binding source may not be assigned to any action in the same action set.</summary>
		DuplicateBindingOnActionSet
	}
}
