using System.Collections.Generic;

namespace Tekla.Account.Client.Models
{
  /// <summary>
  /// Represents provisioned access to software.
  /// </summary>
  public sealed class License
  {
    /// <summary>
    /// Gets or sets the license identifier.
    /// </summary>
    public string Id { get; set; }

    /// <summary>
    /// Gets or sets the feature result.
    /// </summary>
    public IReadOnlyList<FeatureResult> FeatureResults { get; set; }

    /// <summary>
    /// Gets or sets the license source.
    /// </summary>
    public string Source { get; set; }

    /// <summary>
    /// Gets or sets the license name.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the license owner name.
    /// </summary>
    public string Owner { get; set; }

    /// <summary>
    /// Gets the license owner id.
    /// </summary>
    public string OwnerId { get; set; }

    /// <summary>
    /// Gets the license owner type.
    /// </summary>
    public string OwnerType { get; set; }

    /// <summary>
    /// Gets a value that indicates if the license is named or floating.
    /// </summary>
    public string ModelType { get; set; }

    /// <summary>
    /// Gets the license type.
    /// </summary>
    public string Type { get; set; }

    /// <summary>
    /// Gets a value indicating the usage mode.
    /// </summary>
    public string UsageMode { get; set; }

    /// <summary>
    /// Gets the seats available in a floating license.
    /// </summary>
    public int SeatCount { get; set; }

    /// <summary>
    /// The number of seats in use by a floating license.
    /// </summary>
    public int SeatsInUse { get; set; }

    /// <summary>
    /// The devices that use the license.
    /// </summary>
    public IReadOnlyList<Device> DevicesInUse { get; set; }
  }
}
