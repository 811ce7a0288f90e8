/*
 * Deep-copies an object graph by reflection: DeepCopy rejects a null root, then Process recurses,
 * returning value types and strings as they are, rebuilding arrays element by element, and
 * building class instances field by field.
 */
using UnityEngine;
using System;
using System.Reflection;

public class Cloner {
	public static T DeepCopy<T>(T obj)
	{
		if(obj == null)
			throw new ArgumentNullException("Object cannot be null");
		return (T)Process(obj);
	}
	
	static object Process(object obj)
	{
		if(obj == null)
			return null;
		Type type = obj.GetType();
		// Strings are immutable, so sharing the same instance is enough.
		if(type.IsValueType || type == typeof(string))
		{
			return obj;
		}
		else if(type.IsArray)
		{
			Type elementType = type.GetElementType();
			var array = obj as Array;
			Array copied = Array.CreateInstance(elementType, array.Length);
			for(int i = 0; i < array.Length; i++)
			{
				copied.SetValue(Process(array.GetValue(i)), i);
			}
			return Convert.ChangeType(copied, obj.GetType());
		}
		else if(type.IsClass)
		{
			
			// Activator.CreateInstance needs a parameterless constructor, so a class without one
			// makes the copy throw.
			object toret = Activator.CreateInstance(obj.GetType());
			// DeclaredOnly lists only the fields a type declares itself, so each base type is
			// visited in turn to reach inherited private fields too.
			for(Type t = type; t != null; t = t.BaseType)
			{
				FieldInfo[] fields = t.GetFields(BindingFlags.Public | 
				                                 BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				foreach(FieldInfo field in fields)
				{
					object fieldValue = field.GetValue(obj);
					// Null fields are skipped and keep whatever the constructor gave them.
					if(fieldValue == null)
						continue;
					field.SetValue(toret, Process(fieldValue));
				}
			}
			return toret;
		}
		else
			throw new ArgumentException("Unknown type");
	}
}
