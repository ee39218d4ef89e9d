using System;
using System.Security;

namespace Teigha.Runtime {
public sealed unsafe partial class Converter
{
}
}
