using System;
using System.Threading.Tasks;

namespace Tekla.Account.Identity
{
    /// <summary>
    /// Sign-in and sign-out reject a null action; its int result is ignored.
    /// </summary>
    internal interface IOpenUrlActionParameter
    {
        /// <summary>
        /// Gets or sets the open URL action.
        /// </summary>
        Func<string, Task<int>> OpenUrlAction { get; set; }
    }
}
