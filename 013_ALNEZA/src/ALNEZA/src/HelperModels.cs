/*
 * Plain data models shared by the licensing code: products, bundled products, licenses with their
 * feature flags, user credentials, registry-oriented snapshots and key/value metadata. A License
 * points back to its Product and a Product can hold its current License, so the two form a two-way
 * link that callers fill in themselves. Equality rests on one identifier per type: ProductId for
 * products, LicenseKey for licenses and FeatureName for feature flags. Most string properties
 * start as empty strings rather than null; only the few declared nullable, and the non-nullable
 * ones initialised with null!, begin as null.
 */
using System;
using System.Collections.Generic;

namespace FENRAREN_ACTIVATOR.src
{
    /// <summary>
    /// Two products are equal when their ProductId strings match exactly (ordinal, case-sensitive);
    /// every other field, including the license and install flags, is ignored, so a HashSet keeps
    /// only the first of two products that share an ID.
    /// </summary>
    public class Product : IEquatable<Product>
    {
        public string ProductName { get; set; } = string.Empty;
        public string ProductId { get; set; } = string.Empty;
        public string ProductVersionId { get; set; } = string.Empty;
        public string ProductVersionName { get; set; } = string.Empty;
        public string ProductVersionStr { get; set; } = string.Empty;
        public string EnvironmentVersionStr { get; set; } = string.Empty;
        public string ProductDat { get; set; } = string.Empty;
        public string ModuleType { get; set; } = string.Empty;

        /// <summary>
        /// Stays null until a caller attaches a license; the License side of the same link is its
        /// Product property.
        /// </summary>
        public License? ProductCurrentLicense { get; set; } = null;

        public int InstalledLicenseType { get; set; }
        public bool IsActivated { get; set; } = false;
        public bool IsInstalled { get; set; } = false;

        /// <summary>
        /// Produces one line with three-space gaps, e.g. ProductId "42", ProductName "Editor" and
        /// an empty ProductDat give "ID: 42   Name: Editor   DAT: ".
        /// </summary>
        public override string ToString()
        {
            return "ID: " + ProductId + "   Name: " + ProductName +  "   DAT: " + ProductDat;
        }

        public override bool Equals(object? obj)
        {
            // If the passed object is null
            if (obj == null)
            {
                return false;
            }

            if (obj is not Product other)
            {
                return false;
            }

            return Equals(other);
        }

        /// <summary>
        /// Hashes only ProductId, matching Equals, so equal products always land in the same hash
        /// bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return ProductId.GetHashCode();
        }

        public bool Equals(Product? other)
        {
            // If the passed object is null
            if (other == null)
            {
                return false;
            }

            // Return true if the fields match
            return ProductId.Equals(other.ProductId);
        }
    }

    /// <summary>
    /// A product delivered as part of a bundle, carrying its parent product and the license that
    /// covers the bundle; both start null despite their non-nullable types until a caller assigns
    /// them.
    /// </summary>
    public class BundledProduct : Product
    {
        public string? BundleProductName { get; set; }
        public Product BundleParentProduct { get; set; } = null!;
        public License BundleProductLicense { get; set; } = null!;
    }

    public class UserData
    {
        public string? UserName { get; set; } = null;
        public string? UserPassword { get; set; } = null;
    }

    /// <summary>
    /// A license as read from the licensing service or the local machine; dates and activation
    /// counts are kept as strings exactly as received, and equality depends only on LicenseKey.
    /// </summary>
    public class License : IEquatable<License>
    {
        public Product Product { get; set; } = null!;
        public string ProductVersion { get; set; } = string.Empty;
        public string ProductVersionStr { get; set; } = string.Empty;
        public string BundleVersionStr { get; set; } = string.Empty;
        public string AllowedModuleVersion { get; set; } = string.Empty;
        public string LicenseId { get; set; } = string.Empty;
        public string LicenseType { get; set; } = string.Empty;
        public string LicenseKey { get; set; } = string.Empty;
        public string LicenseAllowedActivation { get; set; } = string.Empty;
        public string LicenseTotalActivation { get; set; } = string.Empty;
        public string LicenseCreationDate { get; set; } = string.Empty;
        public string LicenseActivationDate { get; set; } = string.Empty;
        public string LicenseExpiryDate { get; set; } = string.Empty;
        public string MaintenanceExpiryDate { get; set; } = string.Empty;
        public int DaysTillExpire { get; set; } = -1;


        /// <summary>
        /// Starts null despite its non-nullable type, so code that builds a License must assign a
        /// list before anything iterates it.
        /// </summary>
        public List<FeatureFlag> FeatureFlags { get; set; } = null!;
        public bool IsLicenseActivated { get; set; } = false;
        public bool IsLicenseMissVersioned { get; set; } = false;
        public bool IsLicenseAllowedForActivation { get; set; } = false;
        public bool IsLicenseCompatible { get; set; } = false;
        public bool IsTrialLicense { get; set; } = false;
        public bool IsBundledLicense { get; set; } = false;
        public string BundleParent { get; set; } = string.Empty;
        public License? BoundleParentLicense { get; set; } = null;

        public override bool Equals(object? obj)
        {
            // If the passed object is null
            if (obj == null)
            {
                return false;
            }

            if (obj is not License other)
            {
                return false;
            }

            return Equals(other);
        }

        public bool Equals(License? other)
        {
            // If the passed object is null
            if (other == null)
            {
                return false;
            }

            // Return true if the fields match
            return LicenseKey.Equals(other.LicenseKey);
        }

        // not a great thought here to do this, as we expect this will not be used in a collection
        public override int GetHashCode()
        {
            // Multiplies a constant and three string hashes with unchecked int arithmetic, so the
            // result wraps on overflow; it reads Product.ProductId, so calling it on a License
            // whose Product was never set throws a NullReferenceException.
            return 123456 * Product.ProductId.GetHashCode() * ProductVersion.GetHashCode() * LicenseKey.GetHashCode();
        }
    }

    /// <summary>
    /// Abstract, so instances come only from derived classes; LicenseInfoForRegistry pairs one of
    /// these with a ProductMainDataForRegistry, and unlike License the activation counts here are
    /// integers.
    /// </summary>
    public abstract class LicenseMainDataForRegistry
    {
        public string LicenseKey { get; set; } = string.Empty;
        public string LicenseType { get; set; } = string.Empty;
        public string LicenseActivationMode { get; set; } = string.Empty;
        public int LicenseAllowedActivations { get; set; }
        public int LicenseTotalActivations { get; set; }
        public string LicenseCreationDate { get; set; } = string.Empty;
        public string LicenseActivationDate { get; set; } = string.Empty;
        public string LicenseExpiryDate { get; set; } = string.Empty;
    }

    public abstract class ProductMainDataForRegistry
    {
        public string ProductName { get; set; } = string.Empty;
        public string ProductId { get; set; } = string.Empty;
        public string ProductVersionId { get; set; } = string.Empty;
        public string ProductVersionName { get; set; } = string.Empty;
        /// <summary>
        /// Nullable and initially null, so readers must check it before iterating.
        /// </summary>
        public List<FeatureFlagForRegistry>? FeatureFlags { get; set; } = null!;
    }

    public abstract class FeatureFlagForRegistry
    {
        public string FeatureName { get; set; } = string.Empty;
        public bool IsFeatureEnabled { get; set; }
        public string FeatureData { get; set; } = string.Empty;
    }

    public class LicenseInfoForRegistry
    {
        public LicenseMainDataForRegistry LicenseData { get; set; } = null!;
        public ProductMainDataForRegistry ProductData { get; set; } = null!;
    }

    /// <summary>
    /// A named switch on a license; FeatureData carries the flag's value, such as a version string
    /// or "true", and equality compares FeatureName alone.
    /// </summary>
    public class FeatureFlag : IEquatable<FeatureFlag>
    {
        public string? FeatureName { get; set; }
        public string? FeatureData { get; set; }
        /// <summary>
        /// A public field rather than a property, set directly by object initializers such as the
        /// one in DrawLicensesPanels.
        /// </summary>
        public bool IsFeatureEnabled = false;

        private bool GetIsFeatureEnabled()
        {
            return IsFeatureEnabled;
        }

        /// <summary>
        /// Only the exact lowercase text "true" enables the flag; "True", "1", null and empty all
        /// leave it disabled.
        /// </summary>
        private void SetIsFeatureEnabled(string isEnabled)
        {
            if (!string.IsNullOrEmpty(isEnabled))
            {
                if (isEnabled == "true")
                {
                    IsFeatureEnabled = true;
                }
                else
                {
                    IsFeatureEnabled = false;
                }
            }
            else
            {
                IsFeatureEnabled = false;
            }
        }

        public override bool Equals(object? obj)
        {
            // If the passed object is null
            if (obj == null)
            {
                return false;
            }

            if (obj is not FeatureFlag other)
            {
                return false;
            }

            return Equals(other);
        }

        /// <summary>
        /// The receiver's FeatureName must be non-null or this throws; a null FeatureName on the
        /// other side simply compares unequal.
        /// </summary>
        public bool Equals(FeatureFlag? other)
        {
            // If the passed object is null
            if (other == null)
            {
                return false;
            }

            // Return true if the fields match
            return FeatureName!.Equals(other.FeatureName);
        }

        public override int GetHashCode()
        {
            // Requires FeatureName and FeatureData to be non-null; since false hashes to 0 and
            // true to 1, every disabled flag hashes to 0, and an enabled flag's hash is the
            // constant times the two string hashes.
            return 123456 *
                FeatureName!.GetHashCode() *
                IsFeatureEnabled.GetHashCode() *
                FeatureData!.GetHashCode();
        }
    }

    /// <summary>
    /// A single string key/value pair, both empty by default.
    /// </summary>
    public class Metadata
    {
        public string Key { get; set; } = string.Empty;
        public string Value { get; set; } = string.Empty;
    }
}
