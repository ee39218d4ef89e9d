/*
 * Represents an object picked by a crossing or window selection, together with that selection's
 * pick points, and renders both as text. The pick points live in m_PickPoints, which both
 * constructors leave null and only the internal SetPickPoints fills. So ToString reports the base
 * object alone until SetPickPoints has run. Logging in each member happens only when Global.pLog
 * is set and changes no state.
 */
using System;
using System.Text;
using Logging;
using Teigha.DatabaseServices;

namespace Teigha.EditorInput;

public sealed class CrossingOrWindowSelectedObject : SelectedObject
{
	/// <summary>
	/// Held by reference; a null array and an empty array both print as no pick points.
	/// </summary>
	internal PickPointDescriptor[] m_PickPoints;

	public override string ToString()
	{
		return ToString(null);
	}

	public string ToString(IFormatProvider provider)
	{
		StringBuilder stringBuilder = new StringBuilder();
		int num = 0;
		PickPointDescriptor[] pickPoints = m_PickPoints;
		// Builds "(" plus the base text, then "," plus each point's text, then ")". Example: base
		// text B with points P and Q gives "(B,P,Q)"; a null or empty m_PickPoints gives "(B)". A
		// null provider is passed on to string.Format and to each point.
		stringBuilder.Append(string.Format(provider, "({0}", base.ToString()));
		if (pickPoints != null && num < pickPoints.Length)
		{
			do
			{
				PickPointDescriptor pickPointDescriptor = pickPoints[num];
				stringBuilder.Append(",");
				stringBuilder.Append(pickPointDescriptor.ToString(provider));
				num++;
			}
			while (num < pickPoints.Length);
		}
		stringBuilder.Append(")");
		string result = stringBuilder.ToString();
		// Keeps this instance reachable until the string is complete.
		GC.KeepAlive(this);
		return result;
	}

	internal void SetPickPoints(PickPointDescriptor[] value)
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[1] { value };
			new APILogger(APILogger.APIType.eInternal, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\EditorInput_CrossingOrWindowSelectedObject.cpp", 56, "Teigha::EditorInput::CrossingOrWindowSelectedObject::SetPickPoints", new LogData(auxParams));
		}
		// Stores the caller's array itself, so later changes to its elements show up in ToString.
		m_PickPoints = value;
	}

	public CrossingOrWindowSelectedObject(ObjectId id, SelectionMethod method, int gsMarker)
		: base(id, method, gsMarker)
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[3] { id, method, gsMarker };
			new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\EditorInput_CrossingOrWindowSelectedObject.cpp", 25, "Teigha::EditorInput::CrossingOrWindowSelectedObject::CrossingOrWindowSelectedObject", new LogData(auxParams));
		}
		m_PickPoints = null;
	}

	public CrossingOrWindowSelectedObject(ObjectId id, SelectionMethod method, nint gsMarker)
		: base(id, method, gsMarker)
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[3] { id, method, gsMarker };
			new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\EditorInput_CrossingOrWindowSelectedObject.cpp", 18, "Teigha::EditorInput::CrossingOrWindowSelectedObject::CrossingOrWindowSelectedObject", new LogData(auxParams));
		}
		m_PickPoints = null;
	}
}
