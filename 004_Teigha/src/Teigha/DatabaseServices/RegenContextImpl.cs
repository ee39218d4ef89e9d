using System;

using Wrapper = Teigha.Runtime.Wrapper;
using OdInt8 = System.SByte;
using OdInt16 = System.Int16;
using OdInt32 = System.Int32;

namespace Teigha.DatabaseServices {
}
