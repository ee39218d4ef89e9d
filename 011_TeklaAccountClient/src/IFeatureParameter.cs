/*
 * Lets a type carry a feature name string that can be set.
 */
namespace Tekla.Account.Client
{
    internal interface IFeatureParameter
    {
        string Feature { get; set; }
    }
}
