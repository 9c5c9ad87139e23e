/*
 * Creation stamp whose creator id is a plain int, unlike IOptionalCreationInfo's nullable one.
 */
namespace Evderio.Contracts.DataContracts.Interfaces
{
    using System;

    public interface ICreationInfo
    {
        DateTime CreationDate { get; set; }

        int CreatedByUserId { get; set; }
    }
}
