/*
 * Whether all rules or any rule must match; All is 0 implicitly.
 */
namespace Evderio.Contracts.DataContracts.Enums
{
    public enum CriteriaRuleOperator
    {
        All,
        Any
    }
}
