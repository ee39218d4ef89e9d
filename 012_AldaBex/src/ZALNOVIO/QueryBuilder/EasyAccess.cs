/*
 * Builds an EasyAccess query element that asks the GetProject function for one project by its
 * numeric ID.
 */
using System.Xml.Linq;

namespace AldaBex.ZALNOVIO.QueryBuilder
{
    public class EasyAccess
    {
        public static XElement GetProject(long projectID)
        {
            var query = new XElement("EasyAccess");
            query.SetAttributeValue("Function", "GetProject");
            query.SetAttributeValue("ProjectID", projectID);
            return query;
        }
    }
}
