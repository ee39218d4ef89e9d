using Microsoft.IdentityModel.JsonWebTokens;
using System;

namespace Tekla.Account.Client
{
  /// <summary>
  /// Tekla Account client
  /// </summary>
  public partial interface ITeklaAccountClient2
  {
    /// <summary>
    /// Gets the device public key signature.
    /// </summary>
    string Signature { get; }

    /// <summary>
    /// Gets the time span difference between client and service.
    /// </summary>
    TimeSpan CurrentClockSkew { get; }
  }
}
