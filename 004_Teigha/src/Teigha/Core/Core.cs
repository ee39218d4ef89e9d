// Namespace of the core wrappers; the files name it in their usings.
namespace Teigha.Core
{
}

namespace Teigha.TD_PackageWrapping.GiClassWrapper_methods
{
}
