using System;

namespace RaldeRa.Serialization
{
	// Marks for the editor's inspector on serialized fields. They carry their arguments and do
	// nothing at run time.

	/// <summary>
	/// Shows the field only when the field named FieldName holds one of Values (ShowIfFound), or
	/// hides it then (HideIfFound).
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class HideableAttribute : Attribute
	{
		public string FieldName { get; private set; }
		public object[] Values { get; private set; }
		public HideableAttributeType HideableAttributeType { get; private set; }

		public HideableAttribute(string fieldName, object[] values, HideableAttributeType hideableAttributeType)
		{
			FieldName = fieldName;
			Values = values;
			HideableAttributeType = hideableAttributeType;
		}

		public HideableAttribute(string fieldName, object value, HideableAttributeType hideableAttributeType)
			: this(fieldName, new object[] { value }, hideableAttributeType)
		{
		}

		public HideableAttribute(string fieldName, params object[] values)
			: this(fieldName, values, HideableAttributeType.ShowIfFound)
		{
		}
	}

	/// <summary>
	/// The same as Hideable, for a HideableList field.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class HideableListAttribute : Attribute
	{
		public string FieldName { get; private set; }
		public object[] Values { get; private set; }
		public HideableAttributeType HideableAttributeType { get; private set; }

		public HideableListAttribute(string fieldName, object[] values, HideableAttributeType hideableAttributeType)
		{
			FieldName = fieldName;
			Values = values;
			HideableAttributeType = hideableAttributeType;
		}

		public HideableListAttribute(string fieldName, object value, HideableAttributeType hideableAttributeType)
			: this(fieldName, new object[] { value }, hideableAttributeType)
		{
		}

		public HideableListAttribute(string fieldName, params object[] values)
			: this(fieldName, values, HideableAttributeType.ShowIfFound)
		{
		}
	}

	/// <summary>
	/// The string field holds a string table key. Lines and Characters size the text box (0 means
	/// the inspector's default).
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class LocalizedAttribute : Attribute
	{
		public int Lines { get; private set; }
		public int Characters { get; private set; }

		public LocalizedAttribute()
		{
		}

		public LocalizedAttribute(int lines, int characters)
		{
			Lines = lines;
			Characters = characters;
		}
	}

	/// <summary>
	/// The GameDatabaseAssetId field is picked from the assets of AssetType.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class GameDatabaseAssetIdPopupAttribute : Attribute
	{
		public Type AssetType { get; private set; }

		public GameDatabaseAssetIdPopupAttribute(Type assetType)
		{
			AssetType = assetType;
		}
	}

	/// <summary>
	/// GameDatabaseAssetIdPopup, shown under the same rule as Hideable.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class HideableGameDatabaseAssetIdPopupAttribute : Attribute
	{
		public Type AssetType { get; private set; }
		public string FieldName { get; private set; }
		public object[] Values { get; private set; }
		public HideableAttributeType HideableAttributeType { get; private set; }

		public HideableGameDatabaseAssetIdPopupAttribute(Type assetType, string fieldName, object[] values, HideableAttributeType hideableAttributeType)
		{
			AssetType = assetType;
			FieldName = fieldName;
			Values = values;
			HideableAttributeType = hideableAttributeType;
		}

		public HideableGameDatabaseAssetIdPopupAttribute(Type assetType, string fieldName, object value, HideableAttributeType hideableAttributeType)
			: this(assetType, fieldName, new object[] { value }, hideableAttributeType)
		{
		}

		public HideableGameDatabaseAssetIdPopupAttribute(Type assetType, string fieldName, params object[] values)
			: this(assetType, fieldName, values, HideableAttributeType.ShowIfFound)
		{
		}
	}

	/// <summary>
	/// The flags enum field is edited as a mask; optionally shown under the same rule as Hideable.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class EnumMaskAttribute : Attribute
	{
		public string FieldName { get; private set; }
		public object[] Values { get; private set; }
		public HideableAttributeType HideableAttributeType { get; set; }

		public EnumMaskAttribute()
		{
		}

		public EnumMaskAttribute(string fieldName, object[] values, HideableAttributeType hideableAttributeType)
		{
			FieldName = fieldName;
			Values = values;
			HideableAttributeType = hideableAttributeType;
		}
	}

	/// <summary>
	/// The string field is picked from the names of EnumType.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class EnumPopupAttribute : Attribute
	{
		public Type EnumType { get; private set; }

		public EnumPopupAttribute(Type enumType)
		{
			EnumType = enumType;
		}
	}

	/// <summary>
	/// The string field names a sprite of the UI atlas.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class NGUISpriteAttribute : Attribute
	{
	}
}
