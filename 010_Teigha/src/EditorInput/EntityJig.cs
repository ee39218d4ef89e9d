/*
 * Abstract jig base that keeps the entity passed to its constructor in a private field and leaves
 * Update for subclasses to implement.
 */
namespace Teigha.EditorInput;
using Teigha.DatabaseServices;
using Logging;
using System.Runtime.InteropServices;

#nullable disable
public abstract class EntityJig : Jig
{
  private Teigha.DatabaseServices.Entity m_Entity;

  /// <summary>
  /// MarshalAs U1 marshals this bool as a single byte when it crosses to unmanaged code.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  protected internal abstract bool Update();

  protected internal EntityJig(Teigha.DatabaseServices.Entity entity)
  {
    // The trace is written only when IsApiLoggingEnabled allows it, before the entity is stored.
    if (Module1.IsApiLoggingEnabled(false, false))
      new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\EntityJig.cpp", 13, "Teigha::EditorInput::EntityJig::EntityJig", new LogData(new object[0]));
    this.m_Entity = entity;
  }
}
