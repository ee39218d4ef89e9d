/*
 * The two ways a feature can be consumed, each tagged with lowercase Description text.
 */
using System.ComponentModel;

namespace Tekla.Account.Client
{
    public enum ConsumptionMode
    {
        [Description("online")]
        Online,

        [Description("offline")]
        Offline
    }
}
