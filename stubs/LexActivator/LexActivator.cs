// Stand-in for the LexActivator licence library and the licence server behind it (native library
// and remote service, not to be had here). It keeps the product, key and metadata it is given, and
// refuses as a licence server does: no key activates, no trial starts, nothing is ever genuine,
// and it knows no user to sign in.
using System.Collections.Generic;

namespace Cryptlex
{
    public static class LexStatusCodes
    {
        public const int LA_OK = 0;
        public const int LA_FAIL = 1;
        public const int LA_EXPIRED = 20;
        public const int LA_SUSPENDED = 21;
        public const int LA_GRACE_PERIOD = 22;
        public const int LA_GRACE_PERIOD_OVER = 23;
        public const int LA_TRIAL_EXPIRED = 25;
        public const int LA_E_PRODUCT_ID = 43;
        public const int LA_E_LICENSE_KEY = 54;
        public const int LA_E_LICENSE_NOT_FOUND = 55;
        public const int LA_E_TRIAL_NOT_ALLOWED = 69;
        public const int LA_E_AUTHENTICATION_FAILED = 91;
    }

    public class LexActivatorException : System.Exception
    {
        private static readonly Dictionary<int, string> Messages = new Dictionary<int, string>
        {
            [LexStatusCodes.LA_FAIL] = "No licence is activated for this product.",
            [LexStatusCodes.LA_E_PRODUCT_ID] = "The product id or product data is not set.",
            [LexStatusCodes.LA_E_LICENSE_KEY] = "The licence key is empty.",
            [LexStatusCodes.LA_E_LICENSE_NOT_FOUND] = "The licence server refused the licence key.",
            [LexStatusCodes.LA_E_TRIAL_NOT_ALLOWED] = "The licence server allows no trial for this product.",
            [LexStatusCodes.LA_E_AUTHENTICATION_FAILED] = "The licence server refused the user's credentials.",
        };

        public LexActivatorException(int code) : base(Messages.TryGetValue(code, out var message) ? message : "Licensing error " + code)
        {
            Code = code;
        }

        public int Code { get; }
    }

    public class UserLicense
    {
        public string Key { get; set; }
        public string Type { get; set; }
    }

    public class ProductVersionFeatureFlag
    {
        public string Name { get; set; }
        public bool Enabled { get; set; }
        public string Data { get; set; }
    }

    public static class LexActivator
    {
        public enum PermissionFlags { LA_USER = 1 }

        private static string _productData;
        private static string _productId;
        private static string _licenseKey;
        private static readonly Dictionary<string, string> ActivationMetadata = new Dictionary<string, string>();
        private static readonly Dictionary<string, string> TrialMetadata = new Dictionary<string, string>();

        private static string _host;

        public static void SetProductData(string productData) => _productData = productData;

        public static void SetProductId(string productId, PermissionFlags flags) => _productId = productId;

        public static void SetCryptlexHost(string host) => _host = host;

        public static void SetLicenseKey(string licenseKey)
        {
            RequireProduct();
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                throw new LexActivatorException(LexStatusCodes.LA_E_LICENSE_KEY);
            }
            _licenseKey = licenseKey;
        }

        public static void SetActivationMetadata(string key, string value) => ActivationMetadata[key] = value;

        public static void SetTrialActivationMetadata(string key, string value) => TrialMetadata[key] = value;

        public static int ActivateLicense()
        {
            RequireProduct();
            if (_licenseKey == null)
            {
                throw new LexActivatorException(LexStatusCodes.LA_E_LICENSE_KEY);
            }
            throw new LexActivatorException(LexStatusCodes.LA_E_LICENSE_NOT_FOUND);
        }

        public static int ActivateTrial()
        {
            RequireProduct();
            throw new LexActivatorException(LexStatusCodes.LA_E_TRIAL_NOT_ALLOWED);
        }

        public static void AuthenticateUser(string email, string password) =>
            throw new LexActivatorException(LexStatusCodes.LA_E_AUTHENTICATION_FAILED);

        public static List<UserLicense> GetUserLicenses() =>
            throw new LexActivatorException(LexStatusCodes.LA_E_AUTHENTICATION_FAILED);

        public static int IsLicenseGenuine()
        {
            RequireProduct();
            return LexStatusCodes.LA_FAIL;
        }

        public static int IsTrialGenuine()
        {
            RequireProduct();
            return LexStatusCodes.LA_FAIL;
        }

        public static int IsLocalTrialGenuine()
        {
            RequireProduct();
            return LexStatusCodes.LA_FAIL;
        }

        /// <summary>0: no trial was ever started for the product.</summary>
        public static uint GetTrialExpiryDate()
        {
            RequireProduct();
            return 0;
        }

        public static void DeactivateLicense() => NoLicense();
        public static string GetLicenseKey() => NoLicense<string>();
        public static string GetLicenseType() => NoLicense<string>();
        public static string GetTrialId() => NoLicense<string>();
        public static uint GetLicenseAllowedActivations() => NoLicense<uint>();
        public static uint GetLicenseTotalActivations() => NoLicense<uint>();
        public static uint GetLicenseCreationDate() => NoLicense<uint>();
        public static uint GetLicenseActivationDate() => NoLicense<uint>();
        public static uint GetLicenseExpiryDate() => NoLicense<uint>();
        public static uint GetLicenseMaintenanceExpiryDate() => NoLicense<uint>();
        public static string GetProductVersionDisplayName() => NoLicense<string>();
        public static ProductVersionFeatureFlag GetProductVersionFeatureFlag(string name) => NoLicense<ProductVersionFeatureFlag>();

        private static void RequireProduct()
        {
            if (string.IsNullOrEmpty(_productId) || string.IsNullOrEmpty(_productData))
            {
                throw new LexActivatorException(LexStatusCodes.LA_E_PRODUCT_ID);
            }
        }

        private static void NoLicense() => NoLicense<object>();

        private static T NoLicense<T>()
        {
            RequireProduct();
            throw new LexActivatorException(LexStatusCodes.LA_FAIL);
        }
    }
}
