/*
 * Builds the relative GET URL that registers a statistic key for an app.
 */
namespace AldaBex.ZALNOVIO.QueryBuilder
{
    public class System
    {
        public static string Stat_Reg(string appID, string key)
        {
            return $@"RunQuery/Xml/System.Stat.Reg?AppID={appID}&Key={key}";
        }
    }
}
