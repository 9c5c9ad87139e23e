/*
 * Fixed ids of built-in roles; the numbers skip 3 and 6.
 */
namespace Evderio.Contracts.DataContracts
{
    public enum SystemRole
    {
        Administrator = 1,
        Everyone = 2,
        ContentContributor = 4,
        Analyst = 5, // Reporting in legacy
        Moderator = 7
    }
}
