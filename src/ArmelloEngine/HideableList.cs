/*
 * Declares five concrete subclasses of the serialization library's generic HideableList, each
 * marked Serializable and fixed to a single element type. Each class has only a default
 * constructor and a copy constructor, both passing straight to the base, so all list behaviour
 * comes from the base class.
 */
using System;

namespace RaldeRa.ArmelloEngine
{
	[Serializable]
	public class HideableList_StatusEffectSymbolChangeConfig : RaldeRa.Serialization.HideableList<StatusEffectSymbolChangeConfig>
	{
		public HideableList_StatusEffectSymbolChangeConfig() : base()
		{}
		/// <summary>
		/// The copy constructor hands other to the base unchanged, so how elements are copied
		/// depends on the base constructor.
		/// </summary>
		public HideableList_StatusEffectSymbolChangeConfig( HideableList_StatusEffectSymbolChangeConfig other ) : base( other )
		{}
	}
	
	[Serializable]
	public class HideableList_DiceSymbol : RaldeRa.Serialization.HideableList<DiceSymbol>
	{
		public HideableList_DiceSymbol() : base()
		{}
		public HideableList_DiceSymbol( HideableList_DiceSymbol other ) : base( other )
		{}
	}
	
	[Serializable]
	public class HideableList_SpecialStatusType : RaldeRa.Serialization.HideableList<SpecialStatusType>
	{
		public HideableList_SpecialStatusType() : base()
		{}
		public HideableList_SpecialStatusType( HideableList_SpecialStatusType other ) : base( other )
		{}
	}
	
	[Serializable]
	public class HideableList_StatChangeConfig : RaldeRa.Serialization.HideableList<StatChangeConfig>
	{
		public HideableList_StatChangeConfig() : base()
		{}
		public HideableList_StatChangeConfig( HideableList_StatChangeConfig other ) : base( other )
		{}
	}
	
	[Serializable]
	public class HideableList_GameplayModifierOptionAsset : RaldeRa.Serialization.HideableList<RaldeRa.ArmelloUnity.GameplayModifierOptionAsset>
	{
		public HideableList_GameplayModifierOptionAsset() : base()
		{}
		public HideableList_GameplayModifierOptionAsset( HideableList_GameplayModifierOptionAsset other ) : base( other )
		{}
	}
}
