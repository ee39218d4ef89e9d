/*
 * Lets a type carry a consumption mode that can be set and may be null.
 */
namespace Tekla.Account.Client
{
    internal interface IConsumptionModeParameter
    {
        ConsumptionMode? ConsumptionMode { get; set; }
    }
}
