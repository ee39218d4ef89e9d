// Stand-in for the native drawing library: the allocation, copy and destruction of the revolve, loft
// and sweep option objects that their wrappers call.
namespace Teigha.DatabaseServices
{
  public unsafe partial class RevolveOptions
  {
    static void* OperatorNew(ulong size) => Module1.@new(size);
    static void OperatorDelete(void* p, ulong size) => Module1.delete(p, size);
    static OdDbRevolveOptions* NewOdDbRevolveOptions(OdDbRevolveOptions* place, OdDbRevolveOptions* source) => place;
    static void OdDbRevolveOptions_Dtor(OdDbRevolveOptions* options) { }
  }

  public unsafe partial class LoftOptions
  {
    static void* OperatorNew(ulong size) => Module1.@new(size);
    static void OperatorDelete(void* p, ulong size) => Module1.delete(p, size);
    static OdDbLoftOptions* NewOdDbLoftOptions(OdDbLoftOptions* place, OdDbLoftOptions* source) => place;
    static void OdDbLoftOptions_Dtor(OdDbLoftOptions* options) { }
  }

  public unsafe partial class SweepOptions
  {
    static void* OperatorNew(ulong size) => Module1.@new(size);
    static void OperatorDelete(void* p, ulong size) => Module1.delete(p, size);
    static OdDbSweepOptions* NewOdDbSweepOptions(OdDbSweepOptions* place, OdDbSweepOptions* source) => place;
    static void OdDbSweepOptions_Dtor(OdDbSweepOptions* options) { }
  }
}
