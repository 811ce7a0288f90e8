using System;

/// <summary>
/// Facade class for System Library class System.Enum
/// </summary>
public static class Enum
{
	#region Static Methods

	/// <summary>
	/// Facade method for System Library method System.Enum.GetNames
	/// </summary>
	public static string[] GetNames(Type enumType)
	{
		// Each method here only asserts that the type is an enum; the System.Enum call then
		// rejects bad input in its own way.
		Log.Assert(enumType.IsEnum);
		return System.Enum.GetNames(enumType);
	}

	/// <summary>
	/// Facade method for System Library method System.Enum.GetValues
	/// </summary>
	public static Array GetValues(Type enumType)
	{
		Log.Assert(enumType.IsEnum);
		return System.Enum.GetValues(enumType);
	}

	/// <summary>
	/// Facade method for System Library method System.Enum.IsDefined
	/// </summary>
	public static bool IsDefined(Type enumType, string strEnumValue)
	{
		Log.Assert(enumType.IsEnum);
		return System.Enum.IsDefined(enumType, strEnumValue);
	}

	/// <summary>
	/// Facade method for System Library method System.Enum.Parse
	/// </summary>
	public static object Parse(Type enumType, string strEnumValue)
	{
		Log.Assert(enumType.IsEnum);
		return System.Enum.Parse(enumType, strEnumValue);
	}

	/// <summary>
	/// Facade method for System Library method System.Enum.Parse
	/// </summary>
	public static object Parse(Type enumType, string strEnumValue, bool ignoreCase)
	{
		Log.Assert(enumType.IsEnum);
		return System.Enum.Parse(enumType, strEnumValue, ignoreCase);
	}
	#endregion // Static Methods

	#region Generic Methods
	/// <summary>
	/// Generic type safe version of Enum.GetValues(...)
	/// </summary>
	public static TEnum[] GetValues<TEnum>()
	{
		Log.Assert(typeof(TEnum).IsEnum);
		return (TEnum[])(System.Enum.GetValues(typeof(TEnum)));
	}

	/// <summary>
	/// Generic type safe version of Enum.GetNames(...)
	/// </summary>
	public static string[] GetNames<TEnum>()
	{
		Log.Assert(typeof(TEnum).IsEnum);
		return System.Enum.GetNames(typeof(TEnum));
	}

	/// <summary>
	/// How many enums of type are there
	/// </summary>
	public static int Count<TEnum>()
	{
		Log.Assert(typeof(TEnum).IsEnum);
		return System.Enum.GetValues(typeof(TEnum)).Length;
	}

	/// <summary>
	/// Generic type safe version of Enum.Parse(...)
	/// </summary>
	public static bool TryParse(Type enumType, string strEnumValue, out object enumValue)
	{
		Log.Assert(enumType.IsEnum);
		if (System.Enum.IsDefined(enumType, strEnumValue)) 
		{
			enumValue = System.Enum.Parse(enumType, strEnumValue);
			return true;
		}
		else 
		{
			// For a value type, Activator.CreateInstance gives the zero value, so the out value
			// becomes the enum's 0 even when no member is named 0.
			enumValue = Activator.CreateInstance(enumType);
			return false;
		}
	}

	/// <summary>
	/// Generic type safe version of Enum.Parse(...)
	/// </summary>
	public static bool TryParse(Type enumType, string strEnumValue, bool ignoreCase, out object enumValue)
	{
		Log.Assert(enumType.IsEnum);
		// With ignoreCase set, this goes through the local IsDefined overload, because
		// System.Enum.IsDefined always compares case-sensitively.
		if (IsDefined(enumType, strEnumValue, ignoreCase))
		{
			enumValue = System.Enum.Parse(enumType, strEnumValue, ignoreCase);
			return true;
		}
		else
		{
			enumValue = Activator.CreateInstance(enumType);
			return false;
		}
	}

	/// <summary>
	/// Generic type safe version of Enum.Parse(...)
	/// </summary>
	public static bool TryParse<TEnum>(string strEnumValue, out TEnum enumValue)
	{
		Log.Assert(typeof(TEnum).IsEnum);
		if (System.Enum.IsDefined(typeof(TEnum), strEnumValue)) 
		{
			enumValue = (TEnum)System.Enum.Parse(typeof(TEnum), strEnumValue);
			return true;
		}
		else 
		{
			enumValue = default(TEnum);
			return false;
		}
	}

	/// <summary>
	/// Generic type safe version of Enum.Parse(...)
	/// </summary>
	public static bool TryParse<TEnum>(string strEnumValue, bool ignoreCase, out TEnum enumValue)
	{
		Log.Assert(typeof(TEnum).IsEnum);
		if (IsDefined(typeof(TEnum), strEnumValue, ignoreCase))
		{
			enumValue = (TEnum)System.Enum.Parse(typeof(TEnum), strEnumValue, ignoreCase);
			return true;
		}
		else
		{
			enumValue = default(TEnum);
			return false;
		}
	}

	/// <summary>
	/// Checks if a string value could be converted to an enum.
	/// </summary>
	public static bool IsDefined(Type enumType, string strEnumValue, bool ignoreCase)
	{
		// Only names are compared in the case-insensitive branch, so a numeric string such as "1"
		// is not counted as defined there.
		if (!ignoreCase)
		{
			return System.Enum.IsDefined(enumType, strEnumValue);
		}
		else 
		{
			string[] enumNames = System.Enum.GetNames(enumType);
			foreach (string enumName in enumNames)
			{
				// A null strEnumValue throws here when the enum has at least one name.
				if (strEnumValue.Equals(enumName, System.StringComparison.OrdinalIgnoreCase))
				{
					return true;
				}
			}
			return false;
		}
	}

	/// <summary>
	/// Generic type safe int -> enum
	/// </summary>
	public static bool TryConvertToInt(Type enumType, int intEnumValue, out object enumValue)
	{
		Log.Assert(enumType.IsEnum);
		// IsDefined accepts only exact member values, so a combination of flags is rejected.
		if (System.Enum.IsDefined(enumType, intEnumValue)) 
		{
			enumValue = System.Enum.ToObject(enumType, intEnumValue);
			return true;
		}
		else 
		{
			enumValue = Activator.CreateInstance(enumType);
			return false;
		}
	}

	/// <summary>
	/// Generic type safe version of Enum.TryConvertToInt(...)
	/// </summary>
	public static bool TryConvertToInt<TEnum>(int intEnumValue, out TEnum enumValue)
	{
		Log.Assert(typeof(TEnum).IsEnum);
		if (System.Enum.IsDefined(typeof(TEnum), intEnumValue)) 
		{
			enumValue = (TEnum)System.Enum.ToObject(typeof(TEnum),intEnumValue);
			return true;
		}
		else 
		{
			enumValue = default(TEnum);
			return false;
		}
	}

	/// <summary>
	/// Get the original string identifiers of the enum (i.e. the literal strings used to create the enum)
	/// </summary>
	public static string[] GetOriginalNames(Type enumType)
	{
		Log.Assert(enumType.IsEnum);
		// This assumes GetFields returns the instance value field first, followed by the members
		// in declaration order; the result has one entry fewer than the field count.
		var fields = enumType.GetFields();
		int fieldLength = fields.Length - 1;
		var resultNames = new string[fieldLength];
		for (int i = 0; i < fieldLength; i++)
		{
			// 0 is skipped since it belongs to special __value field in enum types
			var fieldInfo = fields[i + 1];
			resultNames[i] = fieldInfo.Name;
		}
		return resultNames;
	}

	/// <summary>
	/// Get the original values of the enum (i.e. the literal strings used to create the enum values)
	/// </summary>
	public static Array GetOriginalValues(Type enumType)
	{
		Log.Assert(enumType.IsEnum);
		var fields = enumType.GetFields();
		int fieldLength = fields.Length - 1;
		var resultValues = new object[fieldLength];
		for (int i = 0; i < fieldLength; i++)
		{
			// 0 is skipped since it belongs to special __value field in enum types
			var fieldInfo = fields[i + 1];
			// Raw constants keep the underlying integer type rather than being boxed as the enum
			// type.
			var constantValue = fieldInfo.GetRawConstantValue();
			resultValues[i] = constantValue;
		}
		return resultValues;
	}

	/// <summary>
	/// Extension for 'Enum' that returns true if an enum has a flag set
	/// </summary>
	public static bool HasFlag(this System.Enum variable, System.Enum value)
	{
		// check if from the same type.
		if (variable == null)
			return false;

		if (value == null)
			throw new ArgumentNullException("value");

		// Only a flag of a different enum type lands here; combined flag values are accepted.
		if (value.GetType() != variable.GetType())
		{
			throw new ArgumentException(string.Format(
				"Enumeration type mismatch.  The flag is of type '{0}', was expecting '{1}'.", value.GetType(), variable.GetType()));
		}

		ulong num = Convert.ToUInt64(value);
		// A zero flag always counts as set, because anything ANDed with zero equals zero.
		return ((Convert.ToUInt64(variable) & num) == num);
	}

	#endregion // Generic Methods
}
