/*
 * Declares an empty marker attribute that can be placed only on properties and fields.
 */
using System;

namespace UiPath.Driver.Shared.Attributes
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ExcludeFromComparisonAttribute : Attribute
    {
    }
}
