/*
 * Models for sign-in, sign-out and token refresh results, users, language and market choices,
 * preferences, and the user registration and profile form. The CyvovoID alias points at the global
 * resource type, so it does not clash with this namespace of the same name. Display labels and
 * validation messages are looked up by resource name in that type. Validation runs only through
 * the DataAnnotations attributes on ZALNOVIOUserDTO; the other classes carry no checks.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Cyvovo.Web.Resources;
using AldaBex.Helpers;

namespace AldaBex.ZALNOVIO.Models.CyvovoID
{
    using CyvovoID = global::Cyvovo.Web.Resources.CyvovoID;

    /// <summary>
    /// Reports the outcome both as the Status string and as the Success flag. Token fields,
    /// including TIDExpiresIn, are plain strings.
    /// </summary>
    public class SignInResult
    {
        public User User { get; set; }
        public string Status { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }
        public string MessageID { get; set; }
        public string ClientSessionID { get; set; }
        /// <summary>
        /// Kept as an XElement, so its content is not typed.
        /// </summary>
        public System.Xml.Linq.XElement SessionData { get; set; }
        /// <summary>
        /// These TID token fields match those in ZALNOVIORefreshAccessTokenResult.
        /// </summary>
        public string TIDAccessToken { get; set; }
        public string TIDIdToken { get; set; }
        public string TIDRefreshToken { get; set; }
        public string TIDTokenType { get; set; }
        public string TIDExpiresIn { get; set; }
    }

    public class SignOutResult
    {
        public string Status { get; set; }
    }

    public class User
    {
        public string UserID { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// Null unless set, so callers must check before enumerating.
        /// </summary>
        public List<string> Roles { get; set; }
    }

    public class ZALNOVIOLanguage
    {
        public string LanguageID { get; set; }
        public string Language { get; set; }
        /// <summary>
        /// Marks the chosen entry when a list of languages is shown.
        /// </summary>
        public bool Selected { get; set; }
    }

    public class ZALNOVIOMarket
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public bool Selected { get; set; }
    }

    /// <summary>
    /// Carries the language list and the selected IDs. It has a SelectedMarketID but no market
    /// list.
    /// </summary>
    public class ZALNOVIOPreferencesDto
    {
        /// <summary>
        /// The label is the resource named here in the CyvovoID resource type.
        /// </summary>
        [Display(Name = "ZALNOVIOPreferencesDtoLanguages", ResourceType = typeof(CyvovoID))]
        public List<ZALNOVIOLanguage> Languages { get; set; }

        public string SelectedLanguageID { get; set; }
        public string SelectedMarketID { get; set; }
        public string AlertText { get; set; }
    }

    public class ZALNOVIORefreshAccessTokenResult
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public string TIDAccessToken { get; set; }
        public string TIDIdToken { get; set; }
        public string TIDRefreshToken { get; set; }
        public string TIDTokenType { get; set; }
        public string TIDExpiresIn { get; set; }
    }

    /// <summary>
    /// Registration and profile model. Validation messages and labels come from the CyvovoID
    /// resource type, so each resource name must exist there.
    /// </summary>
    public class ZALNOVIOUserDTO
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only names with the FirstNameError resource
        /// message.
        /// </summary>
        [Display(Name = "ZALNOVIOUserDtoFirstName", ResourceType = typeof(CyvovoID))]
        [Required(ErrorMessageResourceType = typeof(CyvovoID), ErrorMessageResourceName = "ZALNOVIOUserDtoFirstNameError")]        
        public string FirstName { get; set; }
        
        [Display(Name = "ZALNOVIOUserDtoMiddleName", ResourceType = typeof(CyvovoID))]
        public string MiddleName { get; set; }

        [Display(Name = "ZALNOVIOUserDtoLastName", ResourceType = typeof(CyvovoID))]
        [Required(ErrorMessageResourceType = typeof(CyvovoID), ErrorMessageResourceName = "ZALNOVIOUserDtoLastNameError")]
        public string LastName { get; set; }

        /// <summary>
        /// EmailAddress treats null as valid, so an empty value is caught only by Required.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(CyvovoID), ErrorMessageResourceName = "ZALNOVIOUserDtoEmailRequiredError")]
        [EmailAddress(ErrorMessageResourceType = typeof(CyvovoID), ErrorMessageResourceName = "ZALNOVIOUserDtoEmailError")]
        [Display(Name = "ZALNOVIOUserDtoEmail", ResourceType = typeof(CyvovoID))]
        public string Email { get; set; }

        /// <summary>
        /// Has no Required check: if Email is filled and EmailConfirm is left empty, Compare fails
        /// because the values differ.
        /// </summary>
        [Compare("Email", ErrorMessageResourceType = typeof(CyvovoID), ErrorMessageResourceName = "ZALNOVIOUserDtoEmailConfirmError")]
        [Display(Name = "ZALNOVIOUserDtoEmailConfirm", ResourceType = typeof(CyvovoID))]
        public string EmailConfirm { get; set; }

        /// <summary>
        /// LoginName has no Required check; uniqueness is enforced only through UniqueCyvovoID.
        /// </summary>
        [Display(Name = "ZALNOVIOUserDtoLoginName", ResourceType = typeof(CyvovoID))]
        [UniqueCyvovoID]
        public string LoginName { get; set; }

        [Display(Name = "ZALNOVIOUserDtoPassword", ResourceType = typeof(CyvovoID))]
        [DataType(DataType.Password)]
        [StringLength(100, ErrorMessageResourceType = typeof(CyvovoID), ErrorMessageResourceName = "ZALNOVIOUserDtoPasswordError", MinimumLength = 6)]
        public string Password { get; set; }

        /// <summary>
        /// Must equal Password exactly. Both null counts as equal.
        /// </summary>
        [Compare("Password", ErrorMessageResourceType = typeof(CyvovoID), ErrorMessageResourceName = "ZALNOVIOUserDtoPasswordConfirmError")]
        [Display(Name = "ZALNOVIOUserDtoPasswordConfirm", ResourceType = typeof(CyvovoID))]
        [DataType(DataType.Password)]
        public string ConfirmPassword { get; set; }

        /// <summary>
        /// Has no validation attributes.
        /// </summary>
        public string UserID { get; set; }

        [Display(Name = "ZALNOVIOUserDtoLanguages", ResourceType = typeof(CyvovoID))]
        public List<ZALNOVIOLanguage> Languages { get; set; }
        /// <summary>
        /// Holds the ID of the chosen entry from Languages, while SelectedLanguage holds its name.
        /// </summary>
        public string SelectedLanguageID { get; set; }
        public string SelectedLanguage { get; set; }

        /// <summary>
        /// ZALNOVIOUser.ProfileImageUrl builds links of this form.
        /// </summary>
        [Display(Name = "ZALNOVIOUserDtoProfileImageUrl", ResourceType = typeof(CyvovoID))]
        public string ProfileImageUrl { get; set; }

        [Display(Name = "ZALNOVIOUserDtoProfileThumbnailImageUrl", ResourceType = typeof(CyvovoID))]
        public string ProfileThumbnailImageUrl { get; set; }

        [Display(Name = "ZALNOVIOUserDtoPhone", ResourceType = typeof(CyvovoID))]
        public string Phone { get; set; }

        [Display(Name = "ZALNOVIOUserDtoMobile", ResourceType = typeof(CyvovoID))]
        public string Mobile { get; set; }

        [Display(Name = "ZALNOVIOUserDtoMarkets", ResourceType = typeof(CyvovoID))]
        public List<ZALNOVIOMarket> Markets { get; set; }
        /// <summary>
        /// Pairs with Markets the same way SelectedLanguageID pairs with Languages.
        /// </summary>
        public string SelectedMarketID { get; set; }
        public string SelectedMarket { get; set; }
        /// <summary>
        /// Same name as the BrimetoUUID attribute in the GetUser mapping.
        /// </summary>
        public string BrimetoUUID { get; set; }

        /// <summary>
        /// A string, not a bool. The values it may hold are not set here.
        /// </summary>
        public string VerifyByEmail { get; set; }
    }
}
