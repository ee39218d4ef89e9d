/*
 * Builds ZALNOVIO_Project query elements for three jobs: listing a user's projects, finding a
 * project by model GUID and project ID, and loading one project in detail. Each method sets the
 * Function attribute plus its parameters. Most also add a Mapping child whose attribute names are
 * the result keys and whose values name the server fields. Nothing is sent here; ZALNOVIOProxy
 * wraps each element in its query envelope, adds the client session and parses the reply with the
 * mapping helpers.
 */
using System.Xml.Linq;
using AldaBex.ZALNOVIO;

namespace AldaBex.ZALNOVIO.QueryBuilder
{
    public class ZALNOVIOProject
    {
        /// <summary>
        /// Server value names for the three migration fields requested by GetQuadriProject. They
        /// are public so the same strings can be referred to outside this class.
        /// </summary>
        public const string QuadriProjectMappingKey_MigratedModelGuid = "P_MIGRATED_MODEL_GUID";
        public const string QuadriProjectMappingKey_MigratedSchemaName = "P_MIGRATED_SCHEMA_NAME";
        public const string QuadriProjectMappingKey_MigratedProjectTaskTypeId = "P_MIGRATED_PROJECT_ID";

        /// <summary>
        /// This variant adds no Mapping child, and a blank userID leaves out UserID. The default
        /// product item is 2050, while the proxy's Quadri calls pass 2000.
        /// </summary>
        public static XElement GetUserProjects(string productItemID = "2050", string userID = "")
        {
            var xElement = new XElement("ZALNOVIO_Project");
            xElement.SetAttributeValue("Function", "GetUserProjects");
            xElement.SetAttributeValue("ProductItemID", productItemID);
            if (!string.IsNullOrWhiteSpace(userID))
            {
                xElement.SetAttributeValue("UserID", userID);
            }
            return xElement;
        }

        /// <summary>
        /// Sends the same request as GetUserProjects, plus an ItemControl child naming the
        /// ItemControl template and a Mapping for project, customer and date fields.
        /// </summary>
        public static XElement GetUserProjectsWithMapping(string productItemID = "2050", string userID = "")
        {
            XElement xElement = new XElement("ZALNOVIO_Project");
            xElement.SetAttributeValue("Function", "GetUserProjects");
            xElement.SetAttributeValue("ProductItemID", productItemID);
            if (!string.IsNullOrWhiteSpace(userID))
            {
                xElement.SetAttributeValue("UserID", userID);
            }

            xElement.Add(new XElement("ItemControl",
                new XAttribute("ItemTemplate", "ItemControl")));
            xElement.Add(new XElement("Mapping",
                new XAttribute("id", @"PID"),
                new XAttribute("customer_id", @"CID"),
                new XAttribute("customer_name", @"CNAME"),
                new XAttribute("name", @"PNAME"),
                new XAttribute("description", @"P_DESCRIPTION"),
                new XAttribute("connect_id", "P_CONNECT_ID"),
                new XAttribute("date_start", "P_DATE_START"),
                new XAttribute("date_end", "P_DATE_END")));
            return xElement;
        }

        public static XElement GetEasyAccessProject(string qmsModelGuid, string qmsProjectId, string customerId = "")
        {
            var xElement = new XElement("ZALNOVIO_Project");
            xElement.SetAttributeValue("Function", "GetEasyAccessProject");
            // CustomerID is sent only when non-blank. The model GUID and project ID are always
            // set, but a null value for either leaves that attribute out, because
            // XElement.SetAttributeValue removes the attribute on null.
            if (!string.IsNullOrWhiteSpace(customerId))
            {
                xElement.SetAttributeValue("CustomerID", customerId);
            }

            xElement.SetAttributeValue("QmsModelGuid", qmsModelGuid);
            xElement.SetAttributeValue("QmsProjectId", qmsProjectId);
            xElement.Add(new XElement("Mapping",
                new XAttribute("ID", @"PID"),
                new XAttribute("Name", @"PNAME")));
            return xElement;
        }

        public static XElement GetQuadriProject(string projectID)
        {
            var xElement = new XElement("ZALNOVIO_Project");
            xElement.SetAttributeValue("Function", "GetProject");
            // Product item 2000 is fixed here, matching the value the proxy passes for its other
            // Quadri queries.
            xElement.SetAttributeValue("ProductItemID", "2000");
            xElement.SetAttributeValue("ProjectID", projectID);
            xElement.Add(new XElement("Mapping",
                new XAttribute("id", @"PID"),
                new XAttribute("name", @"PNAME"),
                new XAttribute("description", @"P_DESCRIPTION"),
                new XAttribute("feature_catalog_id", @"P_FC_ID"),
                new XAttribute("area_json", @"P_AREA_JSON"),
                new XAttribute("area_crs", @"P_AREA_CRS"),
                new XAttribute("tgl_name", @"P_TGL_NAME"),
                new XAttribute("unit", @"P_UNIT_SYSTEM"),
                new XAttribute("crs_unit_plane", @"P_UNIT_PLANE"),
                new XAttribute("crs_unit_vertical", @"P_UNIT_VERTICAL"),
                new XAttribute("connect_id", "P_CONNECT_ID"),
                new XAttribute("region", @"P_CONNECT_REGION"),
                
                new XAttribute("migrated_model_guid", QuadriProjectMappingKey_MigratedModelGuid),
                new XAttribute("migrated_schema_name", QuadriProjectMappingKey_MigratedSchemaName),
                new XAttribute("migrated_project_task_type_id", QuadriProjectMappingKey_MigratedProjectTaskTypeId)
                ));
            return xElement;
        }

    }
}
