/*
 * Kinds of value check; Disabled (0) is UserDefinedField's constructor default.
 */
namespace Evderio.Contracts.DataContracts.Enums
{
    public enum UserDefinedValidationType
    {
        Disabled = 0,
        Alpha = 1,
        Alphanumeric = 2,
        Numeric = 3,
        Enumeration = 4,
        AlphanumericWithSpace = 5
    }
}
