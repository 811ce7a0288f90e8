// Stand-in for InControl's BindingListenOptions: what listening for a new binding accepts and
// the callbacks it reports to.
using System;

namespace InControl
{
	public class BindingListenOptions
	{
		public bool IncludeControllers = true;
		public bool IncludeKeys = true;
		public bool IncludeMouseButtons = false;
		/// <summary>Largest number of bindings an action may have; 0 means no limit.</summary>
		public uint MaxAllowedBindings = 0;
		/// <summary>Largest number of bindings of one kind (keys, mouse, controller) an action may have; 0 means no limit.</summary>
		public uint MaxAllowedBindingsPerType = 0;
		/// <summary>When false, a source already bound to another action of the set is rejected.</summary>
		public bool AllowDuplicateBindingsPerSet = false;

		/// <summary>Asked before a found source is added; returning false rejects it.</summary>
		public Func<PlayerAction, BindingSource, bool> OnBindingFound;
		public Action<PlayerAction, BindingSource> OnBindingAdded;
		public Action<PlayerAction, BindingSource, BindingSourceRejectionType> OnBindingRejected;
	}
}
