/*
 * Holds a field code string and an array of child Field objects. Field.GetFieldCodeWithChildren
 * builds it and Field.SetFieldCodeWithChildren consumes it; Add grows the array by inserting one
 * child at a chosen position.
 */
using Teigha.Runtime;
using Teigha.DatabaseServices;
using System;

namespace Teigha.DatabaseServices
{
  public class FieldCodeWithChildren
  {
    internal Field[] m_children;
    internal string m_fieldCode;

    internal FieldCodeWithChildren(string fieldCode, Field[] children)
    {
      m_fieldCode = fieldCode;
      m_children = children;
    }
    /// <summary>
    /// Builds an array one longer, copies the children before i, shifts the rest one place right
    /// and puts field at i. Example: children [A,B] with Add(1,C) gives [A,C,B]; i equal to the
    /// length appends.
    /// </summary>
    public void Add(int i, Field field)
    {
      if (field == null)
      {
        throw new ArgumentNullException("field");
      }
      Array firstSource = m_children;
      Array destinationArray;
      int length = firstSource.Length;
      // Valid positions run from 0 through the current length inclusive; anything else throws
      // ArgumentOutOfRangeException.
      if ((i >= 0) && (i <= length))
      {
        destinationArray = new Field[length + 1];
        Array.Copy(firstSource, 0, destinationArray, 0, i);
        firstSource = m_children;
        Array.Copy(firstSource, i, destinationArray, i + 1, firstSource.Length - i);
        destinationArray.SetValue(field, i);
        m_children = (Field[])destinationArray;
      }
      else
      {
        throw new System.ArgumentOutOfRangeException("i");
      }
    }
    public Field[] Children
    {
      get
      {
        // Add swaps in a new array, so an array read here earlier does not show children added
        // afterwards.
        return m_children;
      }
    }
    public string FieldCode
    {
      get
      {
        return m_fieldCode;
      }
      set
      {
        m_fieldCode = value;
      }
    }
  }
}
