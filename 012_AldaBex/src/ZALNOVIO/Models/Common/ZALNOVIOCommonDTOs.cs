/*
 * Plain data holders for a product-item access answer and two project shapes, with no behaviour of
 * their own.
 */
using Newtonsoft.Json.Linq;
using System;

namespace AldaBex.ZALNOVIO.Models.Common
{
    /// <summary>
    /// Its three property names match, apart from case, the names in the Mapping built by
    /// ZALNOVIOUser.GetUserProductItemAccess.
    /// </summary>
    public class ZALNOVIOProductItemAccess
    {
        /// <summary>
        /// Success is an int here, while the result types in the CyvovoID models use bool.
        /// </summary>
        public int Success { get; set; }
        public string Message { get; set; }
        public string Access { get; set; }
    }

    public class ZALNOVIOProject
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
    }

    public class ZALNOVIOQuadriProject
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string FeatureCatalogId { get; set; }
        /// <summary>
        /// Held as a raw JArray, so the shape of its elements is not checked when the object is
        /// filled.
        /// </summary>
        public JArray AreaOfInterest { get; set; }
        public string AreaOfInterestUnit { get; set; }
        public string TglDescription { get; set; }
        public string Unit { get; set; }
        public string CrsUnitPlane { get; set; }
        public string CrsUnitVertical { get; set; }
        public string ConnectId { get; set; }
        public string CustomerId { get; set; }
        public string CustomerName { get; set; }
        public string Region { get; set; }
        /// <summary>
        /// Nullable, so a missing date stays null instead of becoming DateTime.MinValue.
        /// </summary>
        public DateTime? DateEnd { get; set; }
        public DateTime? DateStart { get; set; }
        public string MigratedModelGuid { get; set; }
        public string MigratedSchemaName { get; set; }
        /// <summary>
        /// Non-nullable, so it is 0 when never set.
        /// </summary>
        public int MigratedProjectTaskTypeId { get; set; }
    }

 
}
