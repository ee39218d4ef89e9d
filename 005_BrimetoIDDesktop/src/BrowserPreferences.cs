/*
 * Settings passed with each browser launch; a null instance is accepted and treated as no
 * preferences.
 */
namespace Brimeto.ID.Desktop
{
    /// <summary>
    /// Additional browser preferences
    /// </summary>
    public class BrowserPreferences
    {
        /// <summary>
        /// On Windows, adds "--new-window" only when the default browser path contains chrome,
        /// firefox, msedge or iexplorer.
        /// </summary>
        public bool NewWindow { get; set; }

        public int Height { get; set; } = -1;
        public int Width { get; set; } = -1;
        public int X { get; set; } = -1;
        public int Y { get; set; } = -1;
    }
}
