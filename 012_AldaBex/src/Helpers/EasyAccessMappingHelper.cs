/*
 * Turns XML responses into DTOs and domain objects: item lists, topic users, user details, project
 * lists, transaction timestamps and parameter text. The public mappers select elements by name
 * with Descendants and build one object per element. They rely on small helpers that decode HTML
 * entities, split camel-case words, and fill defaults for missing attributes. The project mappers
 * parse each element inside a try/catch that logs the error and returns null, then drop the nulls.
 * The class keeps no state; its only shared values are the constants for the namespace and the
 * date formats.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Topics_DAL.Models;
using AldaBex.ZALNOVIO;
using AldaBex.ZALNOVIO.Models.Common;
using AldaBex.ZALNOVIO.Models.EasyAccess;
using AldaBex.ZALNOVIO.Models.CyvovoID;

namespace AldaBex.Helpers
{
    public static class EasyAccessMappingHelper
    {
        /// <summary>
        /// XML namespace in XName "{namespace}" form; it is prefixed to local names to find
        /// Constraint and DesignParameters elements.
        /// </summary>
        private const string NS = "{http://www.quadri.no/quadri/}";

        /// <summary>
        /// Matches a "date" attribute and a "time" attribute joined by one space; a time of
        /// "143005" parses as 14:30:05.
        /// </summary>
        private const string DATETIMEFORMAT = "yyyyMMdd Hmmss";

        /// <summary>
        /// Eight-digit year-month-day form used for feature dates; the parsed time is midnight.
        /// </summary>
        private const string DATETIMEFORMAT_FEATURE = "yyyyMMdd";

        /// <summary>
        /// Walks every descendant "Item" at any depth, not only direct children. A missing ID or
        /// Name attribute throws. The list is sorted by Name with the default string comparer.
        /// </summary>
        internal static List<ItemDTO> MapToItemDTO(XElement input)
        {
            return input.Descendants("Item")
                .Select(u => new ItemDTO
                {
                    ID = u.Attribute("ID").Value,
                    Name = u.Attribute("Name").Value
                })
                .OrderBy(u => u.Name)
                .ToList();
        }

        internal static string ParseDateTimeFromTransaction(XElement input)
        {
            // Both attributes must exist, or .Value throws. The joined text is also the fallback
            // return value.
            var test = string.Format("{0} {1}", input.Attribute("date").Value, input.Attribute("time").Value);
            DateTime result;
            if (DateTime.TryParseExact(test, DATETIMEFORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
            {
                // Compared with the local DateTime.Today, so the "Today" or "Yesterday" label
                // depends on the server's clock and time zone.
                if (result.Date == DateTime.Today)
                {
                    return string.Format("Today {0}", result.ToString("HH:mm:ss"));
                }

                if (result.Date == DateTime.Today.AddDays(-1))
                {
                    return string.Format("Yesterday {0}", result.ToString("HH:mm:ss"));
                }

                // Dates older than yesterday use the "no" culture's short date and time pattern.
                return result.ToString("g", new CultureInfo("no")); // Short date + short time
            }

            // Unparsable input is returned as the raw "date time" text instead of throwing.
            return test;
        }
        /// <summary>
        /// Gives a UTC-oriented DateTime for a transaction element. The version chooses which
        /// attributes are read, and a parse failure returns DateTime.Now instead of throwing.
        /// </summary>
        internal static DateTime ParsePrivateDateTimeFromTransaction(XElement input, double? version)
        {
            DateTime result;

            // A null version, or one below 2, takes the legacy date/time path below.
            if (version != null)
            {
                if (version >= 2)
                {
                    // A timestamp without an offset is taken as UTC.
                    if (!DateTime.TryParse(input.Attribute("timestamp").Value, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out result))
                    {
                        return DateTime.Now;
                    }

                    return result;
                }
            }

            // Legacy elements store separate date and time attributes in the DATETIMEFORMAT
            // layout.
            string test = string.Format("{0} {1}", input.Attribute("date").Value, input.Attribute("time").Value);

            if (!DateTime.TryParseExact(test, DATETIMEFORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
            {
                return DateTime.Now;
            }

            // The parsed value has Unspecified kind, so ToUniversalTime treats it as local server
            // time when converting.
            return result.ToUniversalTime();
        }

        /// <summary>
        /// A null input gives null, while a missing Constraint child gives a fixed message, so
        /// callers can tell the two cases apart.
        /// </summary>
        internal static string ParseConstraint(XElement input)
        {
            if (input == null) return null;

            var element = input.Element($"{NS}Constraint");

            if (element != null)
            {
                var shortValue = ParseStringAttribute(element.Attribute("shortValue"));
                var value = ParseStringAttribute(element.Attribute("value"));

                // Both parts go through word splitting; shortValue "abc" with value "someValue"
                // gives "Abc (Some Value)". Missing attributes become empty, giving " ()".
                return string.Format("{0} ({1})", shortValue, value);
            }

            return "No constraint element to parse name from";
        }

        /// <summary>
        /// Input must not be null. A missing DesignParameters element gives an empty string, and
        /// featureName is word-split and capitalized.
        /// </summary>
        internal static string ParseFeatureName(XElement input)
        {
            var element = input.Element($"{NS}DesignParameters");

            if (element != null)
            {
                return ParseStringAttribute(element.Attribute("featureName"));
            }

            return string.Empty;
        }

        /// <summary>
        /// Reads the phase from DesignParameters and swaps two known enum codes for readable
        /// labels.
        /// </summary>
        internal static string ParsePhase(XElement input)
        {
            var element = input.Element($"{NS}DesignParameters");

            if (element == null)
                return string.Empty;

            var phase = ParseStringAttribute(element.Attribute("phase"));

            // Only these two codes are translated; any other phase text is returned as
            // ParseStringAttribute produced it.
            switch (phase)
            {
                case "ENUM:119115":
                    phase = "Designed";
                    break;
                case "ENUM:119114":
                    phase = "Existing";
                    break;
            }

            return phase;
        }

        /// <summary>
        /// Null, empty or malformed text gives null instead of an exception.
        /// </summary>
        internal static DateTime? ParseDateTimeFromFeature(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return null;
            }

            if (!DateTime.TryParseExact(input, DATETIMEFORMAT_FEATURE, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime result))
            {
                return null;
            }

            return result;
        }

        /// <summary>
        /// Keeps only items whose HasAccess is exactly "1"; a missing HasAccess, ID, Name or Email
        /// attribute throws.
        /// </summary>
        internal static List<TopicUser> MapToTopicUsers(XElement input)
        {
            return input.Descendants("Item")
                .Where(u => u.Attribute("HasAccess").Value == "1")
                .Select(u => new TopicUser
                {
                    Id = u.Attribute("ID").Value,
                    Name = u.Attribute("Name").Value,
                    Email = u.Attribute("Email").Value
                })
                .ToList();
        }

        /// <summary>
        /// Uses only the first ControlUpdate element and returns null if there is none. Every
        /// field, Email and UserID included, goes through word splitting and first-letter
        /// capitalization.
        /// </summary>
        internal static ZALNOVIOUserDTO MapToUserDTO(XElement input)
        {
            return input.Descendants("ControlUpdate")
                .Select(u => new ZALNOVIOUserDTO
                {
                    Email = ParseStringAttribute(u.Attribute("Email")),
                    FirstName = ParseStringAttribute(u.Attribute("FirstName")),
                    MiddleName = ParseStringAttribute(u.Attribute("MiddleName")),
                    LastName = ParseStringAttribute(u.Attribute("LastName")),
                    LoginName = ParseStringAttribute(u.Attribute("LoginName")),
                    UserID = ParseStringAttribute(u.Attribute("UserID"))
                })
                .FirstOrDefault();
        }

        /// <summary>
        /// Converts attribute text to display text; a missing attribute gives an empty string.
        /// </summary>
        internal static string ParseStringAttribute(XAttribute input)
        {
            if (input == null)
                return string.Empty;

            // Inserts a space before each capital that follows a lowercase letter, capitalizes the
            // first character, then decodes HTML entities. "roadLineType" becomes "Road Line
            // Type". Splitting runs before decoding, so decoded text is not split.
            return WebUtility.HtmlDecode(FirstCharToUpper(Regex.Replace(input.Value, "(?<=[a-z])([A-Z])", " $1", RegexOptions.Compiled)));
        }
        /// <summary>
        /// Same as ParseStringAttribute but keeps the first character's case: "roadLine" becomes
        /// "road Line".
        /// </summary>
        internal static string ParseStringAttributeNormal(XAttribute input)
        {
            if (input == null)
                return string.Empty;

            return WebUtility.HtmlDecode(Regex.Replace(input.Value, "(?<=[a-z])([A-Z])", " $1", RegexOptions.Compiled));
        }

        internal static double? ParseDoubleAttribute(XAttribute input)
        {
            if (input == null)
                return null;

            // AllowDecimalPoint alone permits no sign, whitespace or thousands separator, so "-1"
            // or " 2" fails and gives null.
            if (!double.TryParse(input.Value, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out double result))
            {
                return null;
            }
            return (int)result;
        }

        /// <summary>
        /// Null or empty input is returned unchanged; otherwise only the first character is
        /// upper-cased with the current culture.
        /// </summary>
        private static string FirstCharToUpper(string input)
        {
            if (string.IsNullOrEmpty(input))
                return input;

            return input.First().ToString().ToUpper() + input.Substring(1);
        }

        /// <summary>
        /// A missing attribute means false.
        /// </summary>
        internal static bool ParseBoolAttribute(XAttribute input)
        {
            if (input == null)
                return false;

            // bool.Parse accepts only "true"/"false" in any case, with surrounding whitespace;
            // other text throws FormatException. Inside ParseEasyAccessProject that exception is
            // caught and the project is dropped.
            return bool.Parse(WebUtility.HtmlDecode(input.Value));
        }

        /// <summary>
        /// The first ToList parses, and logs, every Project before the failed ones (null) are
        /// filtered out and the rest sorted by Name.
        /// </summary>
        internal static List<ItemDTO> MapToEasyAccessProjectsItemsDTO(XElement input, IVPSLogger logger)
        {
            return input.Descendants("Project")
                .Select(p => ParseEasyAccessProjectToItemDTO(p, logger))
                .ToList()
                .Where(x => x != null)
                .OrderBy(t => t.Name)
                .ToList();
        }

        /// <summary>
        /// Parses every Item, logging any failures, then keeps the first result. That result is
        /// null when there are no items or when the first item failed to parse.
        /// </summary>
        internal static ItemDTO MapToEasyAccessProjectItemDTO(XElement input, IVPSLogger logger)
        {
            return input.Descendants("Item")
                .Select(p => ParseEasyAccessProjectToItemDTO(p, logger))
                .ToList()
                .FirstOrDefault();
        }

        /// <summary>
        /// Missing Name or ID throws inside the try, so a bad element is logged with its XML and
        /// becomes null for the caller to filter.
        /// </summary>
        private static ItemDTO ParseEasyAccessProjectToItemDTO(XElement input, IVPSLogger logger)
        {
            try
            {
                return new ItemDTO
                {
                    Name = WebUtility.HtmlDecode(input.Attribute("Name").Value),
                    ID = WebUtility.HtmlDecode(input.Attribute("ID").Value)
                };
            }
            catch (Exception e)
            {
                logger.Error("Failed to parse Easy Access project from XML: " + input?.ToString(), e);
                return null;
            }
        }

        /// <summary>
        /// Each project gets productItemID as its Type; items that fail to parse are logged and
        /// removed before sorting by name.
        /// </summary>
        internal static List<ZALNOVIOProject> MapToZALNOVIOProjects(XElement input, string productItemID, IVPSLogger logger)
        {
            return input.Descendants("Item")
                .Select(p => ParseZALNOVIOProject(p, productItemID, logger))
                .ToList()
                .Where(x => x != null)
                .OrderBy(t => t.Name)
                .ToList();
        }

        /// <summary>
        /// Reads the lowercase "name" and "id" attributes, unlike the Easy Access parsers, which
        /// use "Name" and "ID".
        /// </summary>
        private static ZALNOVIOProject ParseZALNOVIOProject(XElement input, string productItemID, IVPSLogger logger)
        {
            try
            {
                return new ZALNOVIOProject
                {
                    Name = WebUtility.HtmlDecode(input.Attribute("name").Value),
                    Id = WebUtility.HtmlDecode(input.Attribute("id").Value),
                    Type = productItemID
                };
            }
            catch (Exception e)
            {
                logger.Error("Failed to parse ZALNOVIO project from XML: " + input?.ToString(), e);
                return null;
            }
        }

        /// <summary>
        /// Builds full project records from every Project descendant; unparsable ones are logged
        /// and left out, and the rest are sorted by Name.
        /// </summary>
        internal static List<EasyAccessProject> MapToEasyAccessProjects(XElement input, IVPSLogger logger)
        {
            return input.Descendants("Project")
                .Select(p => ParseEasyAccessProject(p, logger))
                .ToList()
                .Where(x => x != null)
                .OrderBy(t => t.Name)
                .ToList();
        }

        /// <summary>
        /// Name, ID, the QMSServer, QMSModel and QMSProject elements, the Area element and
        /// ProjectedCrs must all exist, or the access throws and the catch returns null. The other
        /// attributes are read with ?. and may stay null. Enabled and IsQuadriCloud are false when
        /// absent but throw on non-boolean text.
        /// </summary>
        private static EasyAccessProject ParseEasyAccessProject(XElement input, IVPSLogger logger)
        {
            try
            {
                return new EasyAccessProject
                {
                    Name = WebUtility.HtmlDecode(input.Attribute("Name").Value),
                    Id = WebUtility.HtmlDecode(input.Attribute("ID").Value),
                    QmsServerGuid = WebUtility.HtmlDecode(input.Element("QMSServer").Attribute("Guid")?.Value),
                    QmsApplicationName = WebUtility.HtmlDecode(input.Element("QMSModel")?.Attribute("ApplicationName")?.Value),
                    QmsModelName = WebUtility.HtmlDecode(input.Element("QMSModel").Attribute("Name")?.Value),
                    QmsModelGuid = WebUtility.HtmlDecode(input.Element("QMSModel").Attribute("Guid")?.Value),
                    Schema = WebUtility.HtmlDecode(input.Element("QMSModel").Attribute("Schema")?.Value),
                    QmsModelVerticalCrs = WebUtility.HtmlDecode(input.Element("QMSModel")?.Attribute("VerticalCrs")?.Value),
                    QmsModelCrs = WebUtility.HtmlDecode(input.Element("QMSModel").Attribute("ProjectedCrs").Value),
                    QmsProjectId = WebUtility.HtmlDecode(input.Element("QMSProject").Attribute("Id")?.Value),
                    QmsProjectName = WebUtility.HtmlDecode(input.Element("QMSProject").Attribute("Name")?.Value),
                    QmsProjectDescription = WebUtility.HtmlDecode(FormatDescriptionAttribute(input.Element("QMSProject").Attribute("Description"))),
                    Enabled = ParseBoolAttribute(input.Element("QMSProject").Attribute("EasyAccessEnabled")),
                    AreaOfInterest = WebUtility.HtmlDecode(ParseAreaToPolygonString(input.Element("QMSProject").Element("Area"))),
                    IsQuadriCloud = ParseBoolAttribute(input.Attribute("IsQuadriCloud")),
                    TglName = WebUtility.HtmlDecode(input.Element("QMSProject")?.Attribute("TglName")?.Value),
                    ConnectProjectID = WebUtility.HtmlDecode(input.Attribute("ConnectProjectID")?.Value),
                    QmsModelVersion = WebUtility.HtmlDecode(input.Element("QMSModel").Attribute("QuadriVersion")?.Value),
                };
            }
            catch (Exception e)
            {
                logger.Error("Failed to parse Easy Access project from XML: " + input?.ToString(), e);
                return null;
            }
        }

        /// <summary>
        /// Drops carriage returns and turns each line feed into an HTML break, so "a\r\nb" becomes
        /// "a&lt;br/&gt;b".
        /// </summary>
        private static string FormatDescriptionAttribute(XAttribute input)
        {
            if (input == null)
                return string.Empty;

            return input.Value.Replace("\r", string.Empty).Replace("\n", "<br/>");
        }

        /// <summary>
        /// Returns null, not an empty list, when there is no VDC element.
        /// </summary>
        private static List<VDCModel> ParseVDCModels(XElement input)
        {
            var vdcmodels = input.Element("VDC");

            if (vdcmodels != null)
            {
                // Children lacking any of Guid, Name or Url are skipped silently. Enabled defaults
                // to true, DateStamp to DateTime.MinValue, and Qrcode is read from the Url's
                // query.
                return vdcmodels.Elements().Select(vdcmodel => new { vdcmodel, guidAttribute = vdcmodel.Attribute("Guid") })
                    .Where(p => p.guidAttribute != null)
                    .Select(p => new { p.vdcmodel, p.guidAttribute, nameAttribute = p.vdcmodel.Attribute("Name") })
                    .Where(p => p.nameAttribute != null)
                    .Select(p => new { p.vdcmodel, p.guidAttribute, p.nameAttribute, urlAttribute = p.vdcmodel.Attribute("Url") })
                    .Where(p => p.urlAttribute != null)
                    .Select(p => new VDCModel
                    {
                        Guid = WebUtility.HtmlDecode(p.guidAttribute.Value),
                        Name = WebUtility.HtmlDecode(p.nameAttribute.Value),
                        Url = WebUtility.HtmlDecode(p.urlAttribute.Value),
                        Qrcode = WebUtility.HtmlDecode(ParseQrcode(p.urlAttribute.Value)),
                        Enabled = ParseEnabledAttribute(p.vdcmodel),
                        DateStamp = ParseDateStamp(p.vdcmodel)
                    })
                    .ToList();
            }

            return null;
        }

        /// <summary>
        /// Same filtering and defaults as ParseVDCModels, applied to the children of Presentations,
        /// with no Qrcode; returns null when the element is absent.
        /// </summary>
        private static List<OSGJSPresentation> ParseOSGJSPresentations(XElement input)
        {
            var presentations = input.Element("Presentations");

            if (presentations != null)
            {
                return presentations.Elements().Select(osgjsPresentation => new { osgjsPresentation, guidAttribute = osgjsPresentation.Attribute("Guid") })
                    .Where(p => p.guidAttribute != null)
                    .Select(p => new { p.osgjsPresentation, p.guidAttribute, nameAttribute = p.osgjsPresentation.Attribute("Name") })
                    .Where(p => p.nameAttribute != null)
                    .Select(p => new { p.osgjsPresentation, p.guidAttribute, p.nameAttribute, urlAttribute = p.osgjsPresentation.Attribute("Url") })
                    .Where(p => p.urlAttribute != null)
                    .Select(p => new OSGJSPresentation
                    {
                        Guid = WebUtility.HtmlDecode(p.guidAttribute.Value),
                        Name = WebUtility.HtmlDecode(p.nameAttribute.Value),
                        Url = WebUtility.HtmlDecode(p.urlAttribute.Value),
                        Enabled = ParseEnabledAttribute(p.osgjsPresentation),
                        DateStamp = ParseDateStamp(p.osgjsPresentation)
                    })
                    .ToList();
            }

            return null;
        }

        /// <summary>
        /// Missing or non-boolean Enabled text counts as enabled.
        /// </summary>
        private static bool ParseEnabledAttribute(XElement input)
        {
            var value = input.Attribute("Enabled");

            if (value != null)
            {
                if (bool.TryParse(value.Value, out bool enabled))
                {
                    return enabled;
                }
            }

            return true;
        }

        /// <summary>
        /// DateTime.MinValue stands for a missing or unparsable stamp.
        /// </summary>
        private static DateTime ParseDateStamp(XElement input)
        {
            var value = input.Attribute("DateStamp");

            if (value == null)
            {
                return DateTime.MinValue;
            }

            // Parsed with the current culture and no fixed format, so the accepted layouts depend
            // on the server's culture settings.
            if (!DateTime.TryParse(value.Value, out DateTime result))
            {
                return DateTime.MinValue;
            }

            return result;
        }

        /// <summary>
        /// Returns the qrcode query value of an absolute URL, for example "abc" from a query of
        /// "?qrcode=abc&amp;x=1".
        /// </summary>
        internal static string ParseQrcode(string modelUrl)
        {
            try
            {
                // A relative or malformed URL throws here and is turned into an empty string by
                // the catch.
                var uri = new Uri(modelUrl);
                var query = System.Web.HttpUtility.ParseQueryString(uri.Query);
                // A query without qrcode gives null, not an empty string.
                return query.Get("qrcode");
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Null input or a missing ModelUrl attribute gives an empty string.
        /// </summary>
        internal static string ParseModelUrl(XElement input)
        {
            if (input == null)
                return string.Empty;

            var value = input.Attribute("ModelUrl");

            if (value == null)
                return string.Empty;

            return value.Value;
        }

        /// <summary>
        /// Writes Point elements as a nested array of [Lon,Lat] pairs. Two points give
        /// "[[10.1,59.9],[10.2,59.8]]". Values are copied as text without checks, and a point
        /// missing Lon or Lat throws.
        /// </summary>
        internal static string ParseAreaToPolygonString(XElement area)
        {
            var sb = new StringBuilder();
            sb.Append("[");

            // Every point adds a trailing comma, and the comma after the last pair is removed
            // below.
            foreach (var point in area.Elements("Point"))
            {
                sb.AppendFormat("[{0},{1}],", point.Attribute("Lon").Value, point.Attribute("Lat").Value);
            }

            // Remove last comma
            if (sb[sb.Length - 1] == ',')
                sb.Remove(sb.Length - 1, 1);
            // With no points the last character is "[", so nothing is removed and the result is
            // "[]".
            sb.Append("]");

            return sb.ToString();
        }
    }
}
