/*
 * Each XML method returns a root "ZALNOVIO_User" element whose Function attribute names the
 * operation. Arguments become attributes, and a Mapping child pairs result names with U_ or status
 * names. The two link methods format a base address and a fixed RunQuery path.
 */
using System.Xml.Linq;

namespace AldaBex.ZALNOVIO.QueryBuilder
{
    /// <summary>
    /// Builds XML query descriptors for the ZALNOVIO_User service and profile image links; every method
    /// is static and keeps no state.
    /// </summary>
    public class ZALNOVIOUser

    {
        /// <summary>
        /// GetUser("42") gives a ZALNOVIO_User element with Function="GetUser" and UserID="42",
        /// plus the Mapping child. SetAttributeValue with null omits the attribute, so a null ID
        /// gives no UserID.
        /// </summary>
        public static XElement GetUser(string zalnovioUserID)
        {
            XElement zalnovioUser = new XElement("ZALNOVIO_User");

            zalnovioUser.SetAttributeValue("Function", "GetUser");
            zalnovioUser.SetAttributeValue("UserID", zalnovioUserID);
            // Left-hand names such as FirstName, LoginName and BrimetoUUID match ZALNOVIOUserDTO
            // properties. Each is paired with a U_ name.
            zalnovioUser.Add(
                new XElement("Mapping",
                      new XAttribute("UserID", "U_ID"),
                      new XAttribute("BrimetoUUID", "U_UUID_BRIMETO"),
                      new XAttribute("FirstName", "U_NAME_FIRST"),
                      new XAttribute("MiddleName", "U_NAME_MIDDLE"),
                      new XAttribute("LastName", "U_NAME_LAST"),
                      new XAttribute("LoginName", "U_LOGINNAME"),
                      new XAttribute("Password", "U_PASSWORD"),
                      new XAttribute("Email", "U_EMAIL"),
                      new XAttribute("LanguageID", "U_PREFLANGID"),
                      new XAttribute("Language", "U_PREFLANG"),
                      new XAttribute("Phone", "U_PHONE"),
                      new XAttribute("Mobile", "U_PHONE_MOBILE"),
                      new XAttribute("MarketID", "U_MARKET_ID"),
                      new XAttribute("Market", "U_MARKET_NAME")
                )
            );
            return zalnovioUser;
        }

        public static string ProfileImageUrl(string zalnovioUserID, string devServerUrl="")
        {
            const string imageUrlFormat = "{0}RunQuery/Image/ZALNOVIO_User.GetProfileImage?UserID={1}";

            var baseUrl = string.IsNullOrWhiteSpace(devServerUrl) ? "https://apps.example/uassl/" : devServerUrl;

            return string.Format(imageUrlFormat, baseUrl, zalnovioUserID);
        }
        /// <summary>
        /// Same link as ProfileImageUrl with MaxWidth=90 added. For example, user "42" with no dev
        /// server gives the default base followed by
        /// "RunQuery/Image/ZALNOVIO_User.GetProfileImage?UserID=42&amp;MaxWidth=90".
        /// </summary>
        public static string ProfileThumbnailImageUrl(string zalnovioUserID, string devServerUrl = "")
        {
            const string thumbnailUrlFormat = "{0}RunQuery/Image/ZALNOVIO_User.GetProfileImage?UserID={1}&MaxWidth=90";

            // Same fallback and trailing-slash rule as ProfileImageUrl.
            var baseUrl = string.IsNullOrWhiteSpace(devServerUrl) ? "https://apps.example/uassl/" : devServerUrl;

            return string.Format(thumbnailUrlFormat, baseUrl, zalnovioUserID);
        }

        /// <summary>
        /// Item "7", user "42" and uuid "u1" give Function="GetUserProductItemAccess" with
        /// ProductItemID, UserID and BrimetoUUID attributes. Any null argument drops its attribute.
        /// </summary>
        public static XElement GetUserProductItemAccess(string productItemID, string userID, string uuid)
        {
            XElement zalnovioUser = new XElement("ZALNOVIO_User");

            zalnovioUser.SetAttributeValue("Function", "GetUserProductItemAccess");
            zalnovioUser.SetAttributeValue("ProductItemID", productItemID);
            zalnovioUser.SetAttributeValue("UserID", userID);
            zalnovioUser.SetAttributeValue("BrimetoUUID", uuid);
            // Access, message and success match the ZALNOVIOProductItemAccess properties apart
            // from case.
            zalnovioUser.Add(
                new XElement("Mapping",
                      new XAttribute("Access", "PI_ACCESS"),
                      new XAttribute("message", "StatusMessage"),
                      new XAttribute("success", "StatusSuccess")
                )
            );
            return zalnovioUser;
        }
    }
}
