/*
 * Synchronous helpers for a licensing REST service, each creating its own HttpClient on the base
 * URI, sending one request, blocking on the result and parsing the JSON body with Newtonsoft.Json.
 * The lookups of products, versions and licenses by id authenticate with the fixed read token.
 * Login posts credentials with no Authorization header and returns an access token, which
 * ApiGetUsersLicenses then needs as its bearer token. RegisterUser uses a separate user-creator
 * token. On a non-success status the lookups, login and license list print the code and reason and
 * return null, while RegisterUser returns the parsed error body instead.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Net.Http.Headers;
using System.Text;

namespace FENRAREN_ACTIVATOR.src.controller.WebApiService
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Net.Http.Headers;

    class LicensingWebApi
    {

        /// <summary>
        /// Defines how account will be accesible over the API:
        /// </summary>
        private string _licensingToken = "<LICENSING_READ_TOKEN>";
        /// <summary>
        /// Used only by RegisterUser, so the right to create users rests on a different token from
        /// the one the read lookups use.
        /// </summary>
        private string _userCreatorToken = "<USER_CREATOR_TOKEN>";
        /// <summary>
        /// Taken from the FENRAREN_LICENSING_API_URI environment variable, falling back to the
        /// built-in default. Request paths are relative, so the trailing slash matters: a base
        /// ending in "v3/" plus "licenses/42" gives ".../v3/licenses/42", but without the slash the
        /// "v3" segment would be replaced.
        /// </summary>
        private string _licensingApiUri = Environment.GetEnvironmentVariable("FENRAREN_LICENSING_API_URI") ?? @"https://licensing-api.example/v3/";

        /// <summary>
        /// Appends id unchanged to "product-versions/", so id "abc" becomes GET
        /// product-versions/abc; returns the parsed object on a 2xx status and null otherwise.
        /// </summary>
        public ApiProductVersionFullInfo ApiGetProductVersionById(string id, string token = null)
        {
            string apiMethod = "product-versions/";

            HttpClient client = new HttpClient();
            client.BaseAddress = new Uri(_licensingApiUri);
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", _licensingToken);
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            // .Result blocks until the reply arrives; a network failure is thrown as an
            // AggregateException instead of being turned into a null return.
            HttpResponseMessage queryResult = client.GetAsync(apiMethod + id).Result;


            if (queryResult.IsSuccessStatusCode)
            {
                var queryResponse = JsonConvert.DeserializeObject<ApiProductVersionFullInfo>(queryResult.Content.ReadAsStringAsync().Result);
                client.Dispose();
                return queryResponse;
            }
            else
            {
                // Only the status code and reason are printed; the error body is not read.
                Console.WriteLine("{0} ({1})", (int)queryResult.StatusCode, queryResult.ReasonPhrase);
            }

            client.Dispose();
            return null;
        }

        /// <summary>
        /// Same request pattern as the version lookup, against "products/" plus the id.
        /// </summary>
        public ApiProductFullInfo ApiGetProductById(string id, string token = null)
        {
            string apiMethod = "products/";

            HttpClient client = new HttpClient();
            client.BaseAddress = new Uri(_licensingApiUri);
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", _licensingToken);
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            HttpResponseMessage queryResult = client.GetAsync(apiMethod + id).Result;


            if (queryResult.IsSuccessStatusCode)
            {
                var queryResponse = JsonConvert.DeserializeObject<ApiProductFullInfo>(queryResult.Content.ReadAsStringAsync().Result);
                client.Dispose();
                return queryResponse;
            }
            else
            {
                Console.WriteLine("{0} ({1})", (int)queryResult.StatusCode, queryResult.ReasonPhrase);
            }

            client.Dispose();
            return null;
        }

        /// <summary>
        /// Same pattern against "licenses/"; the returned ProductId and ProductVersionId can feed
        /// the two lookups above.
        /// </summary>
        public ApiLicenseFullInfo ApiGetLicenseById(string id, string token = null)
        {
            string apiMethod = "licenses/";

            HttpClient client = new HttpClient();
            client.BaseAddress = new Uri(_licensingApiUri);
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", _licensingToken);
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            HttpResponseMessage queryResult = client.GetAsync(apiMethod + id).Result;


            if (queryResult.IsSuccessStatusCode)
            {
                var queryResponse = JsonConvert.DeserializeObject<ApiLicenseFullInfo>(queryResult.Content.ReadAsStringAsync().Result);
                client.Dispose();
                return queryResponse;
            }
            else
            {
                Console.WriteLine("{0} ({1})", (int)queryResult.StatusCode, queryResult.ReasonPhrase);
            }

            client.Dispose();
            return null;
        }

        /// <summary>
        /// Sends userName as the Email field of ApiLoginData. No bearer token is set because the
        /// credentials themselves are in the JSON body.
        /// </summary>
        public string ApiGetUserToken(string userName, string userPassword)
        {
            ApiLoginData LogiInData = new ApiLoginData { Email = userName, Password = userPassword };

            string apiMethod = "accounts/login";

            HttpClient client = new HttpClient();
            client.BaseAddress = new Uri(_licensingApiUri);
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            var content = new StringContent(JsonConvert.SerializeObject(LogiInData), Encoding.UTF8, "application/json");

            HttpResponseMessage queryResult = client.PostAsync(apiMethod, content).Result;

            if (queryResult.IsSuccessStatusCode)
            {
                var result = JsonConvert.DeserializeObject<ApiTokenData>(queryResult.Content.ReadAsStringAsync().Result);
                client.Dispose();
                // A null return means a failed status; an empty string means success with no token
                // in the reply.
                return result.AccessToken;

            }
            else
                Console.WriteLine("{0} ({1})", (int)queryResult.StatusCode, queryResult.ReasonPhrase);

            client.Dispose();
            return null;
        }

        /// <summary>
        /// Authenticates with the caller's token, normally one from ApiGetUserToken, so "me"
        /// resolves to that user. A failed status gives null, while a user without licenses gives
        /// an empty list.
        /// </summary>
        public List<ApiLicenseShortInfo> ApiGetUsersLicenses(string token)
        {
            string apiMethod = "me/licenses";

            HttpClient client = new HttpClient();
            client.BaseAddress = new Uri(_licensingApiUri);
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            HttpResponseMessage queryResult = client.GetAsync(apiMethod).Result;


            if (queryResult.IsSuccessStatusCode)
            {
                var queryResponse = JsonConvert.DeserializeObject<List<ApiLicenseShortInfo>>(queryResult.Content.ReadAsStringAsync().Result);
                client.Dispose();
                return queryResponse;
            }
            else
            {
                Console.WriteLine("{0} ({1})", (int)queryResult.StatusCode, queryResult.ReasonPhrase);
            }

            client.Dispose();
            return null;
        }

        /// <summary>
        /// Returns a CryptlexUserResponseData on success and a CryptlexErrorResponse otherwise, so
        /// the declared type is object and callers must check the runtime type.
        /// </summary>
        public object RegisterUser(CryptlexUserRequestData userData)
        {
            HttpClient client = new HttpClient();
            client.BaseAddress = new Uri(_licensingApiUri);
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", _userCreatorToken);
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            var content = new StringContent(JsonConvert.SerializeObject(userData), Encoding.UTF8, "application/json");

            HttpResponseMessage queryResult = client.PostAsync("users/", content).Result;

            if (queryResult.IsSuccessStatusCode)
            {
                var parsedUserData = JsonConvert.DeserializeObject<CryptlexUserResponseData>(queryResult.Content.ReadAsStringAsync().Result);
                client.Dispose();
                return parsedUserData;
            }

            // Any non-success reply is parsed as an error body, and the status code itself is not
            // kept; an empty body would make this null.
            CryptlexErrorResponse error = JsonConvert.DeserializeObject<CryptlexErrorResponse>(queryResult.Content.ReadAsStringAsync().Result);
            client.Dispose();
            return error;
        }
    }
}
