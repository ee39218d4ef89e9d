/*
 * Stores a font name and whether it is TrueType, logging the arguments when API logging is on.
 */
namespace Teigha.Windows.Data
{
    public class UIFontInfo
    {
        internal string m_fontName;
        internal bool m_isTrueType;

        public UIFontInfo(string fontName, bool isTrueType)
        {
            if (Logging.APILogger.GetLogging(false, false))
                new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\Windows\Data\UIFontInfo.cpp", 12, "Teigha::Windows::Data::UIFontInfo::UIFontInfo", new Logging.LogData(new object[] { fontName, isTrueType }));
            // Both values are stored as given, with no check, so a null name is kept as null.
            this.m_fontName = fontName;
            this.m_isTrueType = isTrueType;
        }
    }
}
