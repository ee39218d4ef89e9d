using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using AldaBex.ZALNOVIO;
using AldaBex.ZALNOVIO.Models.Common;

namespace AldaBex.Helpers
{
    /// <summary>
    /// Reads Quadri projects from the query server's answers; the attribute names are the Mapping
    /// names of the ZALNOVIOProject and ZALNOVIOCustomer queries.
    /// </summary>
    public static class QuadriMappingHelper
    {
        /// <summary>
        /// Items that cannot be read are logged and skipped; the rest are ordered by name.
        /// </summary>
        internal static List<ZALNOVIOQuadriProject> MapToZALNOVIOQuadriProjects(XElement input, IVPSLogger logger)
        {
            return input.Descendants("Item")
                .Select(p => ParseZALNOVIOQuadriProject(p, logger))
                .ToList()
                .Where(x => x != null)
                .OrderBy(t => t.Name)
                .ToList();
        }

        internal static ZALNOVIOQuadriProject ParseZALNOVIOQuadriProject(XElement input, IVPSLogger logger)
        {
            try
            {
                var area = input.Attribute("area_json")?.Value;
                return new ZALNOVIOQuadriProject
                {
                    Id = input.Attribute("id").Value,
                    Name = input.Attribute("name").Value,
                    Description = input.Attribute("description")?.Value,
                    FeatureCatalogId = input.Attribute("feature_catalog_id")?.Value,
                    AreaOfInterest = string.IsNullOrWhiteSpace(area) ? null : JArray.Parse(area),
                    AreaOfInterestUnit = input.Attribute("area_crs")?.Value,
                    TglDescription = input.Attribute("tgl_name")?.Value,
                    Unit = input.Attribute("unit")?.Value,
                    CrsUnitPlane = input.Attribute("crs_unit_plane")?.Value,
                    CrsUnitVertical = input.Attribute("crs_unit_vertical")?.Value,
                    ConnectId = input.Attribute("connect_id")?.Value,
                    CustomerId = input.Attribute("customer_id")?.Value,
                    CustomerName = input.Attribute("customer_name")?.Value,
                    Region = input.Attribute("region")?.Value,
                    DateStart = ParseDate(input.Attribute("date_start")),
                    DateEnd = ParseDate(input.Attribute("date_end")),
                    MigratedModelGuid = input.Attribute("migrated_model_guid")?.Value,
                    MigratedSchemaName = input.Attribute("migrated_schema_name")?.Value,
                    MigratedProjectTaskTypeId = int.TryParse(input.Attribute("migrated_project_task_type_id")?.Value, out var id) ? id : 0
                };
            }
            catch (Exception e)
            {
                logger.Error("Failed to parse Quadri project from XML: " + input?.ToString(), e);
                return null;
            }
        }

        private static DateTime? ParseDate(XAttribute input)
        {
            return DateTime.TryParse(input?.Value, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date) ? date : (DateTime?)null;
        }
    }
}
