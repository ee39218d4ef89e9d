using System.Resources;

namespace Cyvovo.Web.Resources
{
    /// <summary>
    /// The user and preference form texts, read from the embedded CyvovoID.resx.
    /// </summary>
    public class CyvovoID
    {
        private static readonly ResourceManager ResourceManager = new ResourceManager(typeof(CyvovoID));

        public static string ZALNOVIOPreferencesDtoLanguages => ResourceManager.GetString(nameof(ZALNOVIOPreferencesDtoLanguages));
        public static string ZALNOVIOUserDtoFirstName => ResourceManager.GetString(nameof(ZALNOVIOUserDtoFirstName));
        public static string ZALNOVIOUserDtoFirstNameError => ResourceManager.GetString(nameof(ZALNOVIOUserDtoFirstNameError));
        public static string ZALNOVIOUserDtoMiddleName => ResourceManager.GetString(nameof(ZALNOVIOUserDtoMiddleName));
        public static string ZALNOVIOUserDtoLastName => ResourceManager.GetString(nameof(ZALNOVIOUserDtoLastName));
        public static string ZALNOVIOUserDtoLastNameError => ResourceManager.GetString(nameof(ZALNOVIOUserDtoLastNameError));
        public static string ZALNOVIOUserDtoEmail => ResourceManager.GetString(nameof(ZALNOVIOUserDtoEmail));
        public static string ZALNOVIOUserDtoEmailRequiredError => ResourceManager.GetString(nameof(ZALNOVIOUserDtoEmailRequiredError));
        public static string ZALNOVIOUserDtoEmailError => ResourceManager.GetString(nameof(ZALNOVIOUserDtoEmailError));
        public static string ZALNOVIOUserDtoEmailConfirm => ResourceManager.GetString(nameof(ZALNOVIOUserDtoEmailConfirm));
        public static string ZALNOVIOUserDtoEmailConfirmError => ResourceManager.GetString(nameof(ZALNOVIOUserDtoEmailConfirmError));
        public static string ZALNOVIOUserDtoLoginName => ResourceManager.GetString(nameof(ZALNOVIOUserDtoLoginName));
        public static string ZALNOVIOUserDtoPassword => ResourceManager.GetString(nameof(ZALNOVIOUserDtoPassword));
        public static string ZALNOVIOUserDtoPasswordError => ResourceManager.GetString(nameof(ZALNOVIOUserDtoPasswordError));
        public static string ZALNOVIOUserDtoPasswordConfirm => ResourceManager.GetString(nameof(ZALNOVIOUserDtoPasswordConfirm));
        public static string ZALNOVIOUserDtoPasswordConfirmError => ResourceManager.GetString(nameof(ZALNOVIOUserDtoPasswordConfirmError));
        public static string ZALNOVIOUserDtoLanguages => ResourceManager.GetString(nameof(ZALNOVIOUserDtoLanguages));
        public static string ZALNOVIOUserDtoProfileImageUrl => ResourceManager.GetString(nameof(ZALNOVIOUserDtoProfileImageUrl));
        public static string ZALNOVIOUserDtoProfileThumbnailImageUrl => ResourceManager.GetString(nameof(ZALNOVIOUserDtoProfileThumbnailImageUrl));
        public static string ZALNOVIOUserDtoPhone => ResourceManager.GetString(nameof(ZALNOVIOUserDtoPhone));
        public static string ZALNOVIOUserDtoMobile => ResourceManager.GetString(nameof(ZALNOVIOUserDtoMobile));
        public static string ZALNOVIOUserDtoMarkets => ResourceManager.GetString(nameof(ZALNOVIOUserDtoMarkets));
    }
}
