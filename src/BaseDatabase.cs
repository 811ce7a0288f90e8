/*
 * Stores a sheet name and a worksheet name as an asset; the backing fields are hidden from the
 * default inspector and are read or written through properties marked with
 * ExposePropertyAttribute, a memberless marker that can only go on properties.
 */
using System;
using UnityEngine;
using System.Xml.Serialization;


//Use Database
[Serializable]
public class BaseDatabase : ScriptableObject
{
    /// <summary>
    /// Both names start as empty strings rather than null.
    /// </summary>
    [SerializeField, HideInInspector]
    public string sheetName = string.Empty;

    [HideInInspector, SerializeField]
    public string worksheetName = string.Empty;

    [ExposePropertyAttribute]
    public string SheetName
    {
        get { return sheetName; }
        set { sheetName = value; }
    }

    [ExposePropertyAttribute]
    public string WorksheetName
    {
        get { return worksheetName; }
        set { worksheetName = value; }
    }

    void OnEnable()
    {
    }
}


//Thê ExposePropertyAttribute vào property cần show trên editor
[AttributeUsage(AttributeTargets.Property)]
public class ExposePropertyAttribute : System.Attribute
{
}
