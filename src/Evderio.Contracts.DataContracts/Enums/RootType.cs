namespace Evderio.Contracts.DataContracts.Enums
{
    public enum RootType
    {
        /// <summary>
        /// None is the default 0 and names no root. Stored root values must stay fixed.
        /// </summary>
        None = 0,

        // This is the workspace root type where ALL content items are created
        Workspace = 1,

        // These are classic library content items
        Library = 2,

        // One single container for all the content items that have been published
        // regardless of their state in the system (latest version, not latest version, translation...)
        Published = 3,

        // these are containers where we want to put miscellanous content items used by the system
        System = 4,

        Media = 5
    }
}
