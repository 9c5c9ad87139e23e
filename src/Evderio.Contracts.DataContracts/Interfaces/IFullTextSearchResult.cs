namespace Evderio.Contracts.DataContracts.Interfaces
{
    /// <summary>
    /// Key identifies the matching database row, and Rank orders results by how often the terms
    /// occur.
    /// </summary>
    public interface IFullTextSearchResult
    {
        /// <summary>
        /// The result key of the database.
        /// </summary>
        int Key { get; set; }

        /// <summary>
        /// The occurrence frequency.
        /// </summary>
        int Rank { get; set; }
    }
}
