using System.Collections.Generic;

namespace FENRAREN_ACTIVATOR.src.controller.WebApiService.Models
{
    public class ApiLoginData
    {
        public string Email { get; set; }
        public string Password { get; set; }
    }

    public class ApiProductFullInfo
    {
    }

    public class ApiProductVersionFullInfo
    {
        public string DisplayName { get; set; }
        public List<ApiFeatureFlags> FeatureFlags { get; set; }
    }

    public class ApiFeatureFlags
    {
        public string Name { get; set; }
        public bool Enabled { get; set; }
        public string Data { get; set; }
    }

    public class CryptlexUserRequestData
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Company { get; set; }
        public string Password { get; set; }
        public bool AllowCustomerPortalAccess { get; set; }
        public string Role { get; set; }
        public List<CryptlexUserRequestMetadata> Metadata { get; set; }
    }

    public class CryptlexUserRequestMetadata
    {
        public string Key { get; set; }
        public string Value { get; set; }
        public bool Visible { get; set; }
    }

    public class CryptlexUserResponseData
    {
        public string Id { get; set; }
    }

    public class CryptlexErrorResponse
    {
    }
}
