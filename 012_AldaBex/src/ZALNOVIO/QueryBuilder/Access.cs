/*
 * Builds the requests for sign-in, sign-out and token refresh. The Login overloads and Logout
 * return relative GET URLs under RunQuery/Xml/Access, and RefreshAccessToken returns an XML query
 * element. The URL builders start from a fixed prefix of required parameters. They append each
 * optional parameter only when its value is not null, empty or whitespace. Nothing is sent here:
 * callers resolve the string against an HTTP client base address or wrap the element in a larger
 * query.
 */
using System.Text;
using System.Web;
using System.Xml.Linq;

namespace AldaBex.ZALNOVIO.QueryBuilder
{
    /// <summary>
    /// Access data provides access to user data of ZALNOVIO Server (e.g. login, logout)
    /// </summary>
    public class Access
    {
        /// <summary>
        /// Only username and password pass through UrlEncode; every other value is inserted as
        /// given. Example: username "a b", appID 1003, deviceID "3", productID 7, no optional
        /// values and an empty loginMethod yield
        /// RunQuery/Xml/Access.Login?UserName=a+b&amp;AppID=1003&amp;DeviceID=3&amp;GetExpandedRoles=1&amp;RequireAccessToProductItemID=7&amp;Secret=...,
        /// with the secret appended last.
        /// </summary>
        public static string Login(string username, string secret, int appID, int productID, string deviceID, string verificationCode, string hardwareId, string requireAccessToProductID, string encryptSessionData, string loginMethod, string password)
        {
            var sb = new StringBuilder($@"RunQuery/Xml/Access.Login?UserName={HttpUtility.UrlEncode(username)}&AppID={appID}&DeviceID={deviceID}&GetExpandedRoles={"1"}");
            sb.AppendFormat("&RequireAccessToProductItemID={0}", productID);
            if (!string.IsNullOrWhiteSpace(verificationCode))
            {
                sb.AppendFormat("&VerificationCode={0}", verificationCode);
            }

            if (!string.IsNullOrWhiteSpace(hardwareId))
            {
                sb.AppendFormat("&HardwareID={0}", hardwareId);
            }

            if (!string.IsNullOrWhiteSpace(requireAccessToProductID))
            {
                sb.AppendFormat("&RequireAccessToProductID={0}", requireAccessToProductID);
            }

            if (!string.IsNullOrWhiteSpace(encryptSessionData))
            {
                sb.AppendFormat("&EncryptSessionData={0}", encryptSessionData);
            }

            // A non-blank loginMethod sends LoginMethod and the encoded password instead of
            // Secret. A null or empty one sends Secret, and a whitespace-only one sends neither.
            if (!string.IsNullOrWhiteSpace(loginMethod))
            {
                sb.AppendFormat("&LoginMethod={0}", loginMethod);
                sb.AppendFormat("&Password={0}", HttpUtility.UrlEncode(password));
            }
            else if (string.IsNullOrEmpty(loginMethod) || loginMethod == "2")
            {
                sb.AppendFormat("&Secret={0}", secret);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Token-based variant: the token is URL-encoded, while the access token, refresh token and
        /// expiry are inserted as given. TScope and TTokenType are fixed to openid and Bearer. The
        /// optional parameters follow the same blank-skipping rule as the username overload, and no
        /// secret or password is sent.
        /// </summary>
        public static string Login(string token, string accessToken, string refreshToken, string expiresIn, int appID, int productID, string deviceID,
            string verificationCode, string hardwareId, string requireAccessToProductID, string encryptSessionData)
        {
            var sb = new StringBuilder($@"RunQuery/Xml/Access.Login?Token={HttpUtility.UrlEncode(token)}&TAccessToken={accessToken}&TRefreshToken={refreshToken}&TScope=openid&TTokenType=Bearer&TExpiresIn={expiresIn}" +
                $@"&AppID={appID}&DeviceID={deviceID}&GetExpandedRoles={"1"}");
            sb.AppendFormat("&RequireAccessToProductItemID={0}", productID);
            if (!string.IsNullOrWhiteSpace(verificationCode))
            {
                sb.AppendFormat("&VerificationCode={0}", verificationCode);
            }

            if (!string.IsNullOrWhiteSpace(hardwareId))
            {
                sb.AppendFormat("&HardwareID={0}", hardwareId);
            }

            if (!string.IsNullOrWhiteSpace(requireAccessToProductID))
            {
                sb.AppendFormat("&RequireAccessToProductID={0}", requireAccessToProductID);
            }

            if (!string.IsNullOrWhiteSpace(encryptSessionData))
            {
                sb.AppendFormat("&EncryptSessionData={0}", encryptSessionData);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Overloaded Login method
        /// </summary>
        public static string Login(string token, string accessToken, string refreshToken, string expiresIn, int appID, int productID, string deviceID)
        {
            // Produces the same URL as the longer token overload with every optional parameter
            // blank. A null accessToken, refreshToken or expiresIn interpolates as empty, giving
            // for example TAccessToken=&TRefreshToken=.
            var sb = new StringBuilder($@"RunQuery/Xml/Access.Login?Token={HttpUtility.UrlEncode(token)}&TAccessToken={accessToken}&TRefreshToken={refreshToken}&TScope=openid&TTokenType=Bearer&TExpiresIn={expiresIn}" +
                $@"&AppID={appID}&DeviceID={deviceID}&GetExpandedRoles={"1"}");
            sb.AppendFormat("&RequireAccessToProductItemID={0}", productID);
            return sb.ToString();
        }

        public static string Logout(string clientSessionID)
        {
            return $@"RunQuery/Xml/Access.LogOut?ClientSessionID={clientSessionID}";
        }

        /// <summary>
        /// Returns an Access element whose Function attribute is RefreshAccessToken, with a Mapping
        /// child that pairs result names such as TIDAccessToken with server value names. The client
        /// session is attached later, when ZALNOVIOProxy.RunQuery adds ClientSessionID.
        /// </summary>
        public static XElement RefreshAccessToken(string force)
        {
            var query = new XElement("Access");
            query.SetAttributeValue("Function", "RefreshAccessToken");
            query.Add(new XElement("Mapping",
                                   new XAttribute("success", @"StatusSuccess"),
                                   new XAttribute("message", @"StatusMessage"),
                                   new XAttribute("TIDAccessToken", "TID_ACCESSTOKEN"),
                                   new XAttribute("TIDExpiresIn", "TID_EXPIRESIN"),
                                   new XAttribute("TIDIdToken", "TID_IDTOKEN"),
                                   new XAttribute("TIDRefreshToken", "TID_REFRESHTOKEN"),
                                   new XAttribute("TIDTokenType", "TID_TOKENTYPE")));
            return query;
        }
    }
}
