/*
 * Resource kinds numbered from 1, so the default value 0 matches no member.
 */
namespace Evderio.Contracts.DataContracts.Resources
{
    public enum ResourceType
    {
        Published   = 1,
        Theme       = 2,
        Template    = 3,
        Script      = 4,
        Image       = 5,
        Resx        = 6
    }
}
