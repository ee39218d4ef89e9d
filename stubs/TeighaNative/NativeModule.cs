// Stand-in for the native drawing library: module globals and exit registration.
using System;

internal unsafe partial class Module1
{
  internal static OdRxClass* FactoryRxClassDesc;
  internal static void* GlobalFlag = @new(1);

  // Runs the function when the process exits, like the runtime's atexit list.
  internal static void _atexit_m(delegate*<void> function)
  {
    var f = (IntPtr)function;
    AppDomain.CurrentDomain.ProcessExit += (s, e) => ((delegate*<void>)f)();
  }

  static void amqv()
  {
  }

  static void OnModuleExit()
  {
  }
}
