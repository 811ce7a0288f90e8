using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// The shown names of engine values, looked up in the string table under keys built from the
	/// value's name in capitals (so renaming a member changes its key).
	/// </summary>
	public static class LocalizationExtensions
	{
		public static string ToLocalizedString(this CreatureStatsType statsType)
		{
			return GetText("STAT_{0}", statsType);
		}

		public static string ToLocalizedString(this CardType cardType)
		{
			return GetText("UI_CARD_TYPE_{0}", cardType);
		}

		public static string ToLocalizedString(this CardCostType costType)
		{
			return GetText("UI_CARD_COSTTYPE_{0}", costType);
		}

		public static string ToLocalizedString(this ValidationCode validationCode)
		{
			return GetText("VALIDATIONCODE_{0}", validationCode);
		}

		/// <summary>
		/// Accolades are worded for the hero's gender (female, or else male); an accolade with
		/// numbered variants shows one of them at random.
		/// </summary>
		public static string ToLocalizedString(this AccoladeType accoladeType, HeroConfig heroConfig)
		{
			string gender = heroConfig.Gender == Gender.Female ? "FEMALE" : "MALE";
			string key = string.Format("ACCOLADE_{0}_{1}", accoladeType.ToString().ToUpper(), gender);
			return MonoBehaviourSingleton<StringTable>.Instance.GetRandomTextVariant(key);
		}

		public static string GetLocalizedName(this Card card)
		{
			CardAsset cardAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCardAsset(card.AssetId);
			return cardAsset != null ? cardAsset.LocalizedName : card.AssetIdString;
		}

		private static string GetText(string keyFormat, object value)
		{
			return MonoBehaviourSingleton<StringTable>.Instance.GetText(string.Format(keyFormat, value.ToString().ToUpper()));
		}
	}
}
