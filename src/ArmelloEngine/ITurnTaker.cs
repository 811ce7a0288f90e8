/*
 * Contract for anything that takes turns: an id, active phases, priority, mutable turn state and
 * its creature, plus lifecycle calls to start the turn, prepare and take actions, process their
 * encounter results, and end the turn.
 */
using System;
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
	public interface ITurnTaker
	{
		TurnTakerId 		Id					{ get; }
		List<PhaseType> 	ActivePhases		{ get; }
		int					TurnPriority		{ get; }
		TurnState			TurnState			{ get; set; }
		Creature			Creature			{ get; }
		bool				IncreaseCircadianPeriod		{ get; }
		bool				ForcedToEndTurn				{ get; set; }
		bool				IgnoreFirstTurn				{ get; }

		void StartTurn				();
		void ProcessTurnStarted		(TileEncounterResult encounterResult);
		/// <summary>
		/// onComplete is System.Action, since the file imports System.
		/// </summary>
		void PrepareToTakeAction	(Action onComplete);
		void TakeAction				();
		void ProcessActionCompleted	(TileEncounterResult encounterResult);
		/// <summary>
		/// Takes a SimpleTransaction for signalling that ending the turn has completed.
		/// </summary>
		void EndTurn				(SimpleTransaction completeEndTurnTransaction);
    }
}
