namespace Evderio.Contracts.DataContracts
{
    /// <summary>
    /// The XML namespaces of the services' contracts.
    /// </summary>
    public static class Namespaces
    {
        /// <summary>
        /// The namespace of the services' data contracts.
        /// </summary>
        public const string Services = "http://contracts.example/services/2014/08";
    }
}
