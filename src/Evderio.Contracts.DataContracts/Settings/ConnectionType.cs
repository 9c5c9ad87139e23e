/*
 * Directory connection kinds with implicit values from 0, so ActiveDirectory is the default and an
 * inserted member renumbers later ones.
 */
namespace Evderio.Contracts.DataContracts.Settings
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum ConnectionType
    {
        [EnumMember]
        ActiveDirectory,
        [EnumMember]
        ADAM,
        [EnumMember]
        ADLDS,
        [EnumMember]
        NovellEDirectory,
        [EnumMember]
        Claims
    }
}
