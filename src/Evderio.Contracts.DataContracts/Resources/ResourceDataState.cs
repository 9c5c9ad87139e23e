/*
 * Two resource states with implicit values: Metadata is 0 and Data is 1.
 */
namespace Evderio.Contracts.DataContracts.Resources {
    public enum ResourceDataState {
        Metadata,
        Data
    }
}
