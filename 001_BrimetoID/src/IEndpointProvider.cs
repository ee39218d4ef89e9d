using System;
using System.Threading.Tasks;

namespace Brimeto.ID
{
    /// <summary>
    /// Serves the addresses of the identity service's endpoints.
    /// </summary>
    public interface IEndpointProvider
    {
        Task<Uri> RetrieveAuthorizationEndpoint();
        Task<Uri> RetrieveTokenEndpoint();
        Task<Uri> RetrieveUserInfoEndpoint();
        Task<Uri> RetrieveTokenRevocationEndpoint();
        Task<Uri> RetrieveEndSessionEndpoint();
        Task<Uri> RetrieveJSONWebKeySetEndpoint();
        Task<Uri> RetrieveDeviceAuthorizationEndpoint();
    }
}
