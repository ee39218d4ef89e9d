using System;

namespace Brimeto.ID.Desktop
{
    /// <summary>
    /// Class to interact with the desktop browser 
    /// </summary>
    interface IBrowser
    {
        /// <summary>
        /// preferences may be null. Browser then launches without extra arguments.
        /// </summary>
        void Launch(Uri url, BrowserPreferences preferences);
    }
}
