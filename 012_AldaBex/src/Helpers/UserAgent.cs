using System.Net.Http.Headers;

namespace AldaBex.Helpers
{
    /// <summary>
    /// The User-Agent every proxy sends: this library's name and version.
    /// </summary>
    public static class UserAgent
    {
        public static ProductInfoHeaderValue GetUserAgent()
        {
            var name = typeof(UserAgent).Assembly.GetName();
            return new ProductInfoHeaderValue(name.Name, name.Version.ToString());
        }
    }
}
