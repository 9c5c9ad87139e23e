/*
 * Built-in account properties a user-defined field can name as Mandatory; None (0) is what
 * UserDefinedField's constructor sets.
 */
namespace Evderio.Contracts.DataContracts.Enums
{
    public enum UserDefinedMandatoryProperty
    {
        None = 0,
        Name = 1,
        Email = 2,
        UniqueId = 3,
        Password = 4,
        Location = 5,
        MainLanguage = 6,
        SpokenLanguages = 7,
        Theme = 8,
        TimeZone = 9
    }
}
