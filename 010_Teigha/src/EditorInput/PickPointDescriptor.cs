/*
 * Describes one pick point of a crossing or window selection as a kind, a point on a line and that
 * line's direction, with text output and equality. Equals and IsEqualTo(a) compare without an
 * explicit tolerance, while == and != pass Tolerance.Global to IsEqualTo(a, tolerance). In every
 * form the kinds must match exactly before the geometry is compared.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Teigha.Geometry;

namespace Teigha.EditorInput;

public struct PickPointDescriptor
{
	internal Point3d m_PointOnLine;

	internal Vector3d m_Direction;

	internal PickPointKind m_PickKind;

	public Vector3d Direction => m_Direction;

	public Point3d PointOnLine => m_PointOnLine;

	public PickPointKind Kind => m_PickKind;

	public PickPointDescriptor(PickPointKind kind, Point3d pointOnLine, Vector3d direction)
	{
		m_PickKind = kind;
		m_PointOnLine = pointOnLine;
		m_Direction = direction;
	}

	public override string ToString()
	{
		return ToString(null);
	}

	public string ToString(IFormatProvider provider)
	{
		object[] args = new object[3] { m_PickKind, m_PointOnLine, m_Direction };
		StringBuilder stringBuilder = new StringBuilder();
		// Example: kind K, point P and direction D give "(K,P,D)", with each part formatted by
		// string.Format under the given provider.
		stringBuilder.Append(string.Format(provider, "({0},{1},{2})", args));
		return stringBuilder.ToString();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public override bool Equals(object obj)
	{
		// An object of any other type, or null, yields false.
		return obj is PickPointDescriptor && IsEqualTo((PickPointDescriptor)obj);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool IsEqualTo(PickPointDescriptor a, Tolerance tolerance)
	{
		return m_PickKind == a.m_PickKind && m_Direction.IsEqualTo(a.m_Direction, tolerance) && m_PointOnLine.IsEqualTo(a.m_PointOnLine, tolerance);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool IsEqualTo(PickPointDescriptor a)
	{
		return m_PickKind == a.m_PickKind && m_Direction.IsEqualTo(a.m_Direction) && m_PointOnLine.IsEqualTo(a.m_PointOnLine);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool operator !=(PickPointDescriptor a, PickPointDescriptor b)
	{
		Tolerance global = Tolerance.Global;
		return !a.IsEqualTo(b, global);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool operator ==(PickPointDescriptor a, PickPointDescriptor b)
	{
		Tolerance global = Tolerance.Global;
		return a.IsEqualTo(b, global);
	}

	public override int GetHashCode()
	{
		// Every descriptor gets 0, so any two that compare equal share a hash code; hashed
		// collections then keep them all in one bucket.
		return 0;
	}
}
