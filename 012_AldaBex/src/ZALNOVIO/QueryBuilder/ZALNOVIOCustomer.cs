/*
 * Builds the ZALNOVIO_Customer query that lists a customer's projects for one product item. A
 * Mapping child pairs the id, name and connect_id result names with the server's value names.
 */
using System.Xml.Linq;

namespace AldaBex.ZALNOVIO.QueryBuilder
{
    public class ZALNOVIOCustomer
    {
        public static XElement GetQuadriCustomerProjects(long customerID, long productItemID)
        {
            XElement xElement = new XElement("ZALNOVIO_Customer");
            xElement.SetAttributeValue("Function", "GetCustomerProjects");
            xElement.SetAttributeValue("CustomerID", customerID);
            xElement.SetAttributeValue("ProductItemID", productItemID);
            xElement.Add(new XElement("Mapping",
                new XAttribute("id", @"PID"),
                new XAttribute("name", @"PNAME"),
                new XAttribute("connect_id", "PID_CONNECT")));
            return xElement;
        }

    }
}
