/*
 * User import error code 801, in the ErrorSource.ConvertUserEngine block at 800.
 */
namespace Evderio.Contracts.DataContracts.Errors
{
    public enum ImportUserErrors
    {
        NoDataToImprt = 801
    }
}
