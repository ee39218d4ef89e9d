namespace Context
{
    /// <summary>A product's installed licence as the nag panels read it (see LicenseStatus).</summary>
    public enum ProductLicenseType
    {
        ProductLicenseNotActivated = 0,
        ProductLicenseActivated = 1,
        ProductLicenseTrial = 2,
    }
}
