namespace Evderio.Contracts.DataContracts.Accounts
{
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    /// The data contract for roles.
    /// </summary>
    [DataContract(Namespace = "http://contracts.example/services/2014/08")]
    [ValidationBehavior]
    public class Role : Account
    {
        #region Properties (5)

        /// <summary>
        /// Gets or sets the description of the role.
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets a dynamic query that runs against a list of users.
        /// </summary>
        [DataMember]
        public string DynamicQuery { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this role will be the default role when creating new users.
        /// </summary>
        [DataMember]
        public bool IsDefault { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this role is a dynamic role.
        /// </summary>
        [DataMember]
        public bool IsDynamic { get; set; }

        /// <summary>
        /// Gets or sets the id of the parent role.
        /// </summary>
        [DataMember]
        [RangeValidator(
            0,
            RangeBoundaryType.Inclusive,
            int.MaxValue,
            RangeBoundaryType.Inclusive,
            MessageTemplate = "'ParentRoleId' must be equal to or greater than zero.")]
        public int ParentRoleId { get; set; }

        #endregion Properties
    }
}
