/*
 * Runs one King's Declaration from a fixed set of candidates. Begin decides how it will be made:
 * with a single candidate or no prestige leader, the authority picks the first candidate
 * automatically; otherwise the prestige leader becomes the chooser. ChooseDeclaration records the
 * pick and its precalculated result, then End or Abort closes it out, each step announced by a
 * message.
 */
using System.Collections.Generic;
using RaldeRa.Common;
using System;
using System.Linq;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloEngine
{
	public class KingsDeclaration
	{
		public enum KingsDecType
		{
			Invalid,
			Declaration,
			Double,
			Vote
		}


		public class Message
		{
			public class Begin : IMessage<Message.Begin, KingsDeclaration, SimpleTransaction> { }
			public class Declare : IMessage<Message.Declare, KingsDeclaration, SimpleTransaction> { }
			public class End : IMessage<Message.End, KingsDeclaration> { }
			public class Abort : IMessage<Message.Abort, KingsDeclaration> { }
		}

		/// <summary>
		/// Holds only the id, so the getter looks the player up in the current game on every read,
		/// and the setter turns null into PlayerId.Invalid.
		/// </summary>
		private PlayerId _kingsDecChooserPlayerId;
		
		public Player KingsDecChooser 
		{
			get { return Game.Instance.GetPlayer( _kingsDecChooserPlayerId ); }
			private set { _kingsDecChooserPlayerId = value != null ? value.Info.Id : PlayerId.Invalid; }
		}
		public KingsDecType Type { get; private set; }
		
		public KingsDeclarationInfo[] PotentialDeclarations { get; private set; }
		
		public KingsDeclarationInfo ChosenDeclaration { get; set; }
		
		public PrecalculatedEffectResult PrecalculatedResult { get; private set; }
		
		
		public KingsDeclaration( List<KingsDeclarationInfo> infos )
		{
			// ToArray copies the list, so later changes to infos do not alter the candidates.
			PotentialDeclarations = infos.ToArray();
		}

		public void Begin( SimpleTransaction beginCompleteTransaction )
		{
			// Determine who can make the decision
			if ( PotentialDeclarations.Length == 1 ||
				 Game.Instance.PrestigeLeader == null )
			{
				Type = KingsDecType.Declaration;
				// The choice is put on the transaction's completion instead of being sent now, so
				// it follows the Begin message below. Only the authority sends it, after
				// precalculating the result for candidate 0.
				beginCompleteTransaction.InsertCompleteAction( ()=>{

					if ( Game.Instance.IsAuthority )
					{
						var precalcResult = Game.Instance.KingsDecManager.PrecalculateKingsDecResult( PotentialDeclarations[0] );
							
						NetworkGameEvents.ChooseKingsDeclaration.SendAsAuthority( PotentialDeclarations[0].AssetId, precalcResult );
					}
				} );
			}
			else
			{
				Type = KingsDecType.Double;

				// The chooser is set only in this branch; in the Declaration branch it keeps
				// whatever id it already had.
				KingsDecChooser = Game.Instance.PrestigeLeader;
			}
			
            Message.Begin.Send(this, beginCompleteTransaction, LogTag.KingsDec);
        }
		
		public void ChooseDeclaration( KingsDeclarationInfo kingsDeclarationInfo, PrecalculatedEffectResult precalculatedResult, SimpleTransaction onCompleteTransaction )
		{
			// Both values are stored before Declare is sent, so its handlers can read them from
			// this instance.
			ChosenDeclaration = kingsDeclarationInfo;
			PrecalculatedResult = precalculatedResult;

            Message.Declare.Send(this, onCompleteTransaction, LogTag.KingsDec);
        }
		
		public void End()
		{
            Message.End.Send(this, LogTag.KingsDec);
		}
		
		public void Abort()
		{
            Message.Abort.Send(this, LogTag.KingsDec);
		}
	}
}
