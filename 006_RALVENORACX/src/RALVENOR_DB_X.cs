using System.Runtime.InteropServices;

namespace RALVENOR_DB_X
{
    // The drawing database part of the application's type library, with only the types that the
    // RALVENOR_AC_X files name. The application (the COM server) hands these objects in; the IIDs
    // here are this project's own, as the shipped files do not carry them.

    [ComImport, Guid("EABB8133-E759-4605-ACCE-2E1B525CD318"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadDatabase
    {
    }

    [ComImport, Guid("5AD08AF8-8A90-42C5-8245-E3588CF31BD2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface AcadEntity
    {
    }

    public enum AcAngleUnits { }
    public enum AcCoordinateSystem { }
    public enum AcMenuFileType { }
    public enum AcPreviewMode { }
    public enum AcRegenType { }
    public enum AcSelect { }
    public enum AcToolbarDockStatus { }
    public enum AcUnits { }
    public enum AcWindowState { }
    public enum AcZoomScaleType { }
}
