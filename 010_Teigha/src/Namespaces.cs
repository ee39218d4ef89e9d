// Namespaces that the files name in their usings and that hold nothing of their own here.
namespace Teigha.Core
{
}

namespace Teigha.Runtime.Interop
{
}

namespace Teigha.UpdateObserver
{
}

namespace Teigha.TV
{
}

namespace Teigha.Forms
{
}
