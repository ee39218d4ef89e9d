/*
 * Lets a type carry a duration that can be set and may be null.
 */
using System;

namespace Tekla.Account.Client
{
    internal interface IDurationParameter
    {
        TimeSpan? Duration { get; set; }
    }
}
