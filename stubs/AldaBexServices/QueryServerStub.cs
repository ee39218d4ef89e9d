// Stand-in for the XML query server (the remote user and application server): sign-in (with a
// password, or a token that its token service issued) and sign-out over "RunQuery/Xml/Access.*",
// statistics over "RunQuery/Xml/System.Stat.Reg", and the XML queries posted to "Run/Xml/Query"
// for token refresh, users, projects and customers, answered from the users and projects it holds,
// each row written with the attribute names of the query's Mapping; a project query without a
// Mapping is answered with the EasyAccess projects, their QMS model and project. A query of an
// unknown client session answers with a UasServerException element. Access to a product item is a
// licence: it is always refused, and so is a sign-in that requires it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace Stubs
{
    public class QueryServerStub : TokenServiceStub
    {
        private readonly ConcurrentQueue<(string ProductItemId, Dictionary<string, string> Row, string[] Members)> _projects =
            new ConcurrentQueue<(string, Dictionary<string, string>, string[])>();
        private readonly ConcurrentDictionary<string, int> _statistics = new ConcurrentDictionary<string, int>();

        /// <summary>A project of a product item and a customer, for the users with these ids.</summary>
        public void AddProject(string productItemId, string id, string name, string customerId, string customerName, params string[] memberIds) =>
            _projects.Enqueue((productItemId, new Dictionary<string, string>
            {
                ["PID"] = id, ["PNAME"] = name, ["CID"] = customerId, ["CNAME"] = customerName
            }, memberIds));

        /// <summary>Makes a project an EasyAccess project: the QMS server, model and project that it shows,
        /// and its area as longitude, latitude pairs.</summary>
        public void AddQmsModel(string projectId, string serverGuid, string modelGuid, string modelName, string crs,
            string qmsProjectId, string qmsProjectName, params double[] area)
        {
            var row = _projects.First(p => p.Row["PID"] == projectId).Row;
            row["QMS_SERVER_GUID"] = serverGuid;
            row["QMS_MODEL_GUID"] = modelGuid;
            row["QMS_MODEL_NAME"] = modelName;
            row["QMS_MODEL_CRS"] = crs;
            row["QMS_PROJECT_ID"] = qmsProjectId;
            row["QMS_PROJECT_NAME"] = qmsProjectName;
            row["QMS_AREA"] = string.Join(";", area.Select(v => v.ToString(CultureInfo.InvariantCulture)));
        }

        protected override void Handle(Request request, HttpListenerResponse response)
        {
            var query = request.Query;
            switch (request.Path)
            {
                case "RunQuery/Xml/Access.Login":
                    Xml(response, Login(query));
                    break;
                case "RunQuery/Xml/Access.LogOut":
                    Xml(response, new XElement("Access", new XAttribute("Function", "LogOut"),
                        new XAttribute("Status", CloseSession(query["ClientSessionID"]) ? "OK" : "Unknown session")));
                    break;
                case "RunQuery/Xml/System.Stat.Reg":
                    var count = _statistics.AddOrUpdate(query["AppID"] + "/" + query["Key"], 1, (_, n) => n + 1);
                    Xml(response, new XElement("System", new XAttribute("Function", "Stat.Reg"), new XAttribute("Count", count)));
                    break;
                case "Run/Xml/Query" when request.Method == "POST":
                    var input = XElement.Parse(request.Body);
                    var output = new XElement(input.Name, input.Attributes());
                    foreach (var element in input.Elements())
                    {
                        var user = SessionUser(element.Attribute("ClientSessionID")?.Value);
                        if (user == null)
                        {
                            Xml(response, new XElement("UasServerException", new XAttribute("Message", "Unknown client session")));
                            return;
                        }
                        output.Add(Answer(element, user));
                    }
                    Write(response, 200, "text/xml", output.ToString());
                    break;
                default:
                    base.Handle(request, response);
                    break;
            }
        }

        private XElement Login(System.Collections.Specialized.NameValueCollection query)
        {
            var token = query["Token"];
            var user = token == null ? SignInWithSecret(query["UserName"], query["Secret"]) : UserOf(token) ?? UserOfIdToken(token);
            var productItem = query["RequireAccessToProductItemID"];
            var access = new XElement("Access", new XAttribute("Function", "Login"));
            if (user == null || (productItem ?? "0") != "0")
            {
                access.Add(new XAttribute("Status", "Failed"), new XAttribute("Success", "0"), new XAttribute("MessageID", "1"),
                    new XAttribute("Message", user == null ? "Wrong user name or password" : $"No access to product item {productItem}"));
                return access;
            }
            access.Add(new XAttribute("Status", "OK"), new XAttribute("Success", "1"), new XAttribute("MessageID", "0"),
                new XAttribute("Message", "Signed in"), new XAttribute("ClientSessionID", OpenSession(user)),
                new XElement("User", new XAttribute("UserID", user.Id), new XAttribute("UserName", user.LoginName)));
            return access;
        }

        /// <summary>The user whose secret, the MD5 of login name and password in hex, matches.</summary>
        private Account SignInWithSecret(string loginName, string secret)
        {
            var account = FindLogin(loginName);
            using (var md5 = MD5.Create())
            {
                return account != null && secret ==
                    string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(loginName + account.Password)).Select(b => b.ToString("x2")))
                    ? account : null;
            }
        }

        private XElement Answer(XElement query, Account user)
        {
            string Attribute(string name) => query.Attribute(name)?.Value;
            var mapping = query.Element("Mapping");
            var answer = new XElement(query.Name, query.Attributes());
            var projects = _projects.Where(p => p.ProductItemId == Attribute("ProductItemID"));
            IEnumerable<Dictionary<string, string>> rows;
            var single = true;
            switch (query.Name.LocalName + "." + Attribute("Function"))
            {
                case "ZALNOVIO_User.GetUser":
                    var found = FindUser(Attribute("UserID"));
                    rows = found == null ? new Dictionary<string, string>[0] : new[]
                    {
                        new Dictionary<string, string>
                        {
                            ["U_ID"] = found.Id, ["U_LOGINNAME"] = found.LoginName, ["U_NAME_FIRST"] = found.FirstName,
                            ["U_NAME_LAST"] = found.LastName, ["U_EMAIL"] = found.Email
                        }
                    };
                    break;
                case "ZALNOVIO_User.GetUserProductItemAccess":
                    rows = new[]
                    {
                        new Dictionary<string, string>
                        {
                            ["PI_ACCESS"] = "0", ["StatusSuccess"] = "1",
                            ["StatusMessage"] = $"No access to product item {Attribute("ProductItemID")}"
                        }
                    };
                    break;
                case "Access.RefreshAccessToken":
                    var tokens = Issue(user);
                    rows = new[]
                    {
                        new Dictionary<string, string>
                        {
                            ["StatusSuccess"] = "1", ["StatusMessage"] = "Token refreshed",
                            ["TID_ACCESSTOKEN"] = (string)tokens["access_token"], ["TID_IDTOKEN"] = (string)tokens["id_token"],
                            ["TID_TOKENTYPE"] = (string)tokens["token_type"], ["TID_EXPIRESIN"] = (string)tokens["expires_in"]
                        }
                    };
                    break;
                case "ZALNOVIO_Project.GetUserProjects" when mapping == null:
                    answer.Add(projects.Where(p => p.Members.Contains(Attribute("UserID") ?? user.Id) && p.Row.ContainsKey("QMS_MODEL_GUID"))
                        .Select(p => EasyAccessProject(p.Row)));
                    return answer;
                case "ZALNOVIO_Project.GetEasyAccessProject":
                    rows = _projects.Select(p => p.Row).Where(r => r.ContainsKey("QMS_MODEL_GUID") && r["QMS_MODEL_GUID"] == Attribute("QmsModelGuid")
                        && r["QMS_PROJECT_ID"] == Attribute("QmsProjectId") && (Attribute("CustomerID") ?? r["CID"]) == r["CID"]);
                    single = false;
                    break;
                case "ZALNOVIO_Project.GetProject":
                    rows = projects.Where(p => p.Row["PID"] == Attribute("ProjectID")).Select(p => p.Row);
                    break;
                case "ZALNOVIO_Project.GetUserProjects":
                    var member = Attribute("UserID") ?? user.Id;
                    rows = projects.Where(p => p.Members.Contains(member)).Select(p => p.Row);
                    single = false;
                    break;
                case "ZALNOVIO_Customer.GetCustomerProjects":
                    rows = projects.Where(p => p.Row["CID"] == Attribute("CustomerID")).Select(p => p.Row);
                    single = false;
                    break;
                default:
                    return new XElement("UasServerException", new XAttribute("Message", "Unknown function " + Attribute("Function")));
            }
            if (mapping == null)
            {
                return new XElement("UasServerException", new XAttribute("Message", "The query has no Mapping"));
            }
            foreach (var row in rows.Take(single ? 1 : int.MaxValue))
            {
                answer.Add(new XElement(single ? "ControlUpdate" : "Item", mapping.Attributes()
                    .Where(a => row.ContainsKey(a.Value))
                    .Select(a => new XAttribute(a.Name, row[a.Value]))));
            }
            return answer;
        }

        private static XElement EasyAccessProject(Dictionary<string, string> row)
        {
            var area = row["QMS_AREA"].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            return new XElement("Project", new XAttribute("ID", row["PID"]), new XAttribute("Name", row["PNAME"]),
                new XElement("QMSServer", new XAttribute("Guid", row["QMS_SERVER_GUID"])),
                new XElement("QMSModel", new XAttribute("Guid", row["QMS_MODEL_GUID"]), new XAttribute("Name", row["QMS_MODEL_NAME"]),
                    new XAttribute("ProjectedCrs", row["QMS_MODEL_CRS"])),
                new XElement("QMSProject", new XAttribute("Id", row["QMS_PROJECT_ID"]), new XAttribute("Name", row["QMS_PROJECT_NAME"]),
                    new XAttribute("EasyAccessEnabled", "true"),
                    new XElement("Area", Enumerable.Range(0, area.Length / 2)
                        .Select(i => new XElement("Point", new XAttribute("Lon", area[2 * i]), new XAttribute("Lat", area[2 * i + 1]))))));
        }

        private static void Xml(HttpListenerResponse response, XElement answer) =>
            Write(response, 200, "text/xml", new XElement("UniAppSysQuery", answer).ToString());
    }
}
