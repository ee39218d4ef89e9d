/*
 * Selected-subentity counterpart of the crossing or window selected object. Its constructor
 * narrows the long marker to int for the base. Its pick-point and text members log when
 * Global.pLog is set and return null or nothing; no field keeps pick points.
 */
using System;
using Logging;
using Teigha.DatabaseServices;

namespace Teigha.EditorInput;

public sealed class CrossingOrWindowSelectedSubObject : SelectedSubObject
{
	internal object pImpl;

	/// <summary>
	/// Returns null on every call, so callers must handle a null array; a value passed to
	/// SetPickPoints does not come back here.
	/// </summary>
	public PickPointDescriptor[] GetPickPoints()
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[0];
			new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\EditorInput_CrossingOrWindowSelectedSubObject.cpp", 29, "Teigha::EditorInput::CrossingOrWindowSelectedSubObject::GetPickPoints", new LogData(auxParams));
		}
		GC.KeepAlive(this);
		return null;
	}

	public override string ToString()
	{
		return null;
	}

	public string ToString(IFormatProvider provider)
	{
		return null;
	}

	protected void SetPickPoints(PickPointDescriptor[] value)
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[1] { value };
			new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\EditorInput_CrossingOrWindowSelectedSubObject.cpp", 53, "Teigha::EditorInput::CrossingOrWindowSelectedSubObject::SetPickPoints", new LogData(auxParams));
		}
		GC.KeepAlive(this);
	}

	/// <summary>
	/// The (int) cast keeps only the low 32 bits of gsMarker. A marker above int.MaxValue therefore
	/// reaches the base as a different, possibly negative, value, while the log still records the
	/// full long.
	/// </summary>
	public CrossingOrWindowSelectedSubObject(FullSubentityPath path, SelectionMethod method, long gsMarker)
		: base(path, method, (int)gsMarker)
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[3] { path, method, gsMarker };
			new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\EditorInput_CrossingOrWindowSelectedSubObject.cpp", 23, "Teigha::EditorInput::CrossingOrWindowSelectedSubObject::CrossingOrWindowSelectedSubObject", new LogData(auxParams));
		}
		GC.KeepAlive(this);
	}
}
