/*
 * Serializable SequenceElement subclass with no members; it inherits the base Process, which ends
 * immediately.
 */
using System;

namespace RaldeRa.ArmelloUnity
{
	[Serializable]
	public class CompleteSequenceElement : SequenceElement
	{
	}
}
