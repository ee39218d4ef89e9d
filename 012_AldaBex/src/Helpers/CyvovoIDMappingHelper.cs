using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using AldaBex.ZALNOVIO.Models.Common;
using AldaBex.ZALNOVIO.Models.CyvovoID;

namespace AldaBex.Helpers
{
    /// <summary>
    /// Reads the query server's sign-in, sign-out, token and user answers. A mapped query's answer
    /// is a ControlUpdate element whose attributes are named after the query's Mapping.
    /// </summary>
    public static class CyvovoIDMappingHelper
    {
        /// <summary>
        /// The secret sent instead of the password: the MD5 of the user name followed by the
        /// password, as lowercase hex.
        /// </summary>
        internal static string CreateMD5Hash(string username, string password)
        {
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(username + password));
                return string.Concat(hash.Select(b => b.ToString("x2")));
            }
        }

        internal static SignInResult MapToSignInResult(XElement input)
        {
            var access = input.DescendantsAndSelf("Access").First();
            var user = access.Element("User");
            return new SignInResult
            {
                Status = Value(access, "Status"),
                Success = Value(access, "Success") == "1",
                Message = Value(access, "Message"),
                MessageID = Value(access, "MessageID"),
                ClientSessionID = Value(access, "ClientSessionID"),
                SessionData = access.Element("SessionData"),
                TIDAccessToken = Value(access, "TIDAccessToken"),
                TIDIdToken = Value(access, "TIDIdToken"),
                TIDRefreshToken = Value(access, "TIDRefreshToken"),
                TIDTokenType = Value(access, "TIDTokenType"),
                TIDExpiresIn = Value(access, "TIDExpiresIn"),
                User = user == null ? null : new User
                {
                    UserID = Value(user, "UserID"),
                    UserName = Value(user, "UserName"),
                    Roles = user.Elements("Role").Select(r => Value(r, "Name")).ToList()
                }
            };
        }

        internal static SignOutResult MapToSignOutResult(XElement input)
        {
            return new SignOutResult { Status = Value(input.DescendantsAndSelf("Access").First(), "Status") };
        }

        internal static ZALNOVIORefreshAccessTokenResult MapToZALNOVIORefreshAccessTokenResult(XElement input)
        {
            var update = input.Descendants("ControlUpdate").First();
            return new ZALNOVIORefreshAccessTokenResult
            {
                Success = Value(update, "success") == "1",
                Message = Value(update, "message"),
                TIDAccessToken = Value(update, "TIDAccessToken"),
                TIDIdToken = Value(update, "TIDIdToken"),
                TIDRefreshToken = Value(update, "TIDRefreshToken"),
                TIDTokenType = Value(update, "TIDTokenType"),
                TIDExpiresIn = Value(update, "TIDExpiresIn")
            };
        }

        /// <summary>
        /// Null when the answer holds no user.
        /// </summary>
        internal static ZALNOVIOUserDTO MapToZALNOVIOUserDto(XElement input)
        {
            return input.Descendants("ControlUpdate")
                .Select(u => new ZALNOVIOUserDTO
                {
                    UserID = Value(u, "UserID"),
                    BrimetoUUID = Value(u, "BrimetoUUID"),
                    FirstName = Value(u, "FirstName"),
                    MiddleName = Value(u, "MiddleName"),
                    LastName = Value(u, "LastName"),
                    LoginName = Value(u, "LoginName"),
                    Password = Value(u, "Password"),
                    Email = Value(u, "Email"),
                    SelectedLanguageID = Value(u, "LanguageID"),
                    SelectedLanguage = Value(u, "Language"),
                    Phone = Value(u, "Phone"),
                    Mobile = Value(u, "Mobile"),
                    SelectedMarketID = Value(u, "MarketID"),
                    SelectedMarket = Value(u, "Market")
                })
                .FirstOrDefault();
        }

        internal static ZALNOVIOProductItemAccess MapToZALNOVIOProductItemAccess(XElement input)
        {
            var update = input.Descendants("ControlUpdate").First();
            return new ZALNOVIOProductItemAccess
            {
                Success = int.TryParse(Value(update, "success"), out var success) ? success : 0,
                Message = Value(update, "message"),
                Access = Value(update, "Access")
            };
        }

        private static string Value(XElement element, string attribute) => element.Attribute(attribute)?.Value;
    }
}
