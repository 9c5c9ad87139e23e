/*
 * Last-change stamp whose modifier id is a plain int, unlike IOptionalModificationInfo's nullable
 * one.
 */
namespace Evderio.Contracts.DataContracts.Interfaces
{
    using System;

    public interface IModificationInfo
    {
        DateTime LastModificationDate { get; set; }

        int ModifiedByUserId { get; set; }
    }
}
