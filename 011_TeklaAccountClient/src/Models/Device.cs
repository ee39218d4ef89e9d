namespace Tekla.Account.Client.Models
{
  /// <summary>
  /// Represents a device that has a occupied a seat for a license
  /// </summary>
  public sealed class Device
  {
    /// <summary>
    /// The Identification of the device
    /// </summary>
    public string Id { get; set; }

    /// <summary>
    /// The name of the device
    /// </summary>
    public string Name { get; set; }
  }
}
