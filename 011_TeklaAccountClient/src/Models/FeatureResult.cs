using System.Collections.Generic;

namespace Tekla.Account.Client.Models
{
  /// <summary>
  /// Results that contain properties from calls to ConsumeFeature, ExtendLease and CheckFeatures.
  /// </summary>
  public sealed class FeatureResult
  {
    /// <summary>
    /// Gets or sets the feature that map to this license.
    /// </summary>
    /// <value>
    /// The <see cref="string"/> feature.
    /// </value>
    public string Feature { get; set; }

    /// <summary>
    /// Gets or sets the status of query of a given feature.
    /// </summary>
    /// <value>
    /// The <see cref="string"/> status.
    /// </value>
    public string Status { get; set; }

    /// <summary>
    /// Gets or sets the allowed versions of the feature.
    /// </summary>
    /// <value>
    /// The supported <see cref="IReadOnlyList{String}"/> version(s).
    /// </value>
    public IReadOnlyList<string> AllowedVersions { get; set; }
  }
}
