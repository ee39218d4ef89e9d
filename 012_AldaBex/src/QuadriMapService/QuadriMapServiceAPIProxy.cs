/*
 * Reads storage information and a project's map list from the Quadri map service, and builds
 * tile-service links for maps. CurrentUrl resolves the base address on every call, from the
 * "QuadriMapsUrl" setting, then the constructor URL, then QUADRIMAPS_PROD. Each API method builds
 * its own bearer-authorised client through QuadriMapServiceHttpClient, asks for JSON and disposes
 * the client afterwards. A non-success status or an unreadable body becomes an
 * EasyAccessAPIException. The one exception is a 404 from GetMaps, which returns null instead.
 */
using System.Net.Http.Headers;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using AldaBex.Helpers;
using System;
using Newtonsoft.Json.Linq;
using AldaBex.EasyAccess;
using System.Configuration;
using System.Net;
using EasyAccess_DAL.Models;

using AldaBex.EasyAccess.Models;

namespace AldaBex.QuadriMapService
{
    public class QuadriMapServiceAPIProxy
    {
        public QuadriMapServiceAPIProxy(string quadriMapServiceApiProxyUrl)
        {
            QuadriMapServiceAPIProxyUrl = quadriMapServiceApiProxyUrl;
        }

        public const string QUADRIMAPS_PROD = "https://maps.example";

        /// <summary>
        /// Blank or whitespace sources are skipped. A non-blank value that is not an absolute URI
        /// makes the Uri constructor throw.
        /// </summary>
        public Uri CurrentUrl()
        {
            string realm = System.Configuration.ConfigurationManager.AppSettings["QuadriMapsUrl"];
            if (!String.IsNullOrWhiteSpace(realm))
            {
                return new Uri(realm);
            }
            if (!String.IsNullOrWhiteSpace(QuadriMapServiceAPIProxyUrl))
            {
                return new Uri(QuadriMapServiceAPIProxyUrl);
            }
            return new Uri(QUADRIMAPS_PROD);
        }

        public async Task<StorageInformation> GetStorageInformation(string token)
        {
            using (var httpClient = QuadriMapServiceHttpClient(token))
            {
                // The Accept header is set on the client's default headers. That is harmless only
                // because each client serves a single request.
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                HttpResponseMessage response = await httpClient.GetAsync("api/maps/storageinformation");
                if (!response.IsSuccessStatusCode)
                {
                    throw new EasyAccessAPIException("No OK response from the Quadri Map Service API");
                }
                try
                {
                    StorageInformation storageInformation = await response.Content.ReadAsAsync<StorageInformation>();
                    return storageInformation;
                }
                catch (Exception e)
                {
                    // The parse error is kept as the inner exception.
                    throw new EasyAccessAPIException("Error parsing response", e);
                }
            }
        }

        /// <summary>
        /// Project "P1" requests "api/projects/P1/maps". A 404 returns null, not an empty list, so
        /// callers must check for null before iterating.
        /// </summary>
        public async Task<List<Map>> GetMaps(string projectID, string token)
        {
            using (var httpClient = QuadriMapServiceHttpClient(token))
            {
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                HttpResponseMessage response = await httpClient.GetAsync("api/projects/" + projectID + "/maps"); 
                if (response.StatusCode == HttpStatusCode.NotFound)
                {
                    return null;
                }
                else if (!response.IsSuccessStatusCode)
                {
                    throw new EasyAccessAPIException("No OK response from the Quadri Map Service API");
                }
                try
                {
                    List<Map> maps = await response.Content.ReadAsAsync<List<Map>>();
                    return maps;
                }
                catch (Exception)
                {
                    // Unlike GetStorageInformation, the original exception is not attached here.
                    throw new EasyAccessAPIException("Error parsing response");
                }
            }
        }

        /// <summary>
        /// A blank or null token leaves out the Authorization header. The caller owns the returned
        /// client and must dispose it.
        /// </summary>
        private HttpClient QuadriMapServiceHttpClient(string token = "")
        {
            var httpClient = new HttpClient
            {
                BaseAddress = CurrentUrl()
            };
            if (!String.IsNullOrWhiteSpace(token))
            {
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            }

            httpClient.DefaultRequestHeaders.UserAgent.Clear();
            httpClient.DefaultRequestHeaders.UserAgent.Add(UserAgent.GetUserAgent());
            return httpClient;
        }

        /// <summary>
        /// The map's tile service address, resolved against the same base address as the API calls.
        /// </summary>
        public string GetTmsUrl(Map map)
        {
            // A map with ProjectId "P1" and Id "M2" gives the base followed by
            // "api/projects/P1/maps/M2/tms". The same trailing-slash rule as the API calls
            // applies.
            return new Uri(CurrentUrl(), "api/projects/" + map.ProjectId + "/maps/" + map.Id + "/tms").ToString();
        }

        /// <summary>
        /// Set only by the constructor. CurrentUrl uses it only when the app setting is blank.
        /// </summary>
        private string QuadriMapServiceAPIProxyUrl { get; set; }
    }
}
