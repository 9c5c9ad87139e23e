namespace Evderio.Contracts.DataContracts.Search
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    /// Represents a search filter. Multiple values are intersected unless the issue a second
    /// filter to override this behavior.
    /// </summary>
    [DataContract(Namespace = "http://contracts.example/services/2014/08")]
    [ValidationBehavior]
    public class SearchFilter : IExtensibleDataObject
    {
        #region Fields (4)

        private ExtensionDataObject extensionDataField;

        /// <summary>
        /// Name, Values and Operator are only checked by the validation attributes when a validated
        /// service call receives the filter; the parameterless constructor leaves all three unset.
        /// </summary>
        private string name;
        private IEnumerable<string> values;
        private OperatorType operatorType;

        #endregion Fields

        #region Constructors (2)

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchFilter" /> class.
        /// </summary>
        public SearchFilter()
        {
            // Intentionaly left blank.
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchFilter" /> class.
        /// </summary>
        /// <param name="name">The name of the filter.</param>
        /// <param name="values">The values of the filter.</param>
        /// <param name="operatorType">
        /// Defines if the filter combines values with the
        /// logical or operator whena searching.
        /// </param>
        public SearchFilter(string name, IEnumerable<string> values, OperatorType operatorType)
        {
            // Values is enumerated here, so a lazy sequence runs once now and again later. A null
            // sequence throws ArgumentNullException from Any rather than this ArgumentException.
            if (!values.Any()) throw new ArgumentException("Values cannot be empty.", "values");

            // Name is not checked here; a null or empty name only fails when validation runs.
            this.Name = name;
            this.Values = values;
            this.Operator = operatorType;
        }

        #endregion Constructors

        #region Properties (4)

        /// <summary>
        /// Gets or sets extension data.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // The serializer fills this through IExtensibleDataObject, so it carries no
            // DataMember.
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }

        /// <summary>
        /// Gets or sets the name of the filter.
        /// </summary>
        [StringLengthValidator(
            1, 
            255, 
            MessageTemplate = "'Name' may not be empty.")]
        [NotNullValidator(MessageTemplate = "'Name' may not be null.")]
        [DataMember]
        public string Name
        {
            // Must be 1 to 255 characters and non-null; an empty string fails the length rule with
            // the "may not be empty" message.
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// Gets or sets the values of the filter.
        /// </summary>
        [NotNullValidator(MessageTemplate = "'Values' may not be null.")]
        [DataMember]
        public IEnumerable<string> Values
        {
            // Only null is rejected by validation; an empty sequence passes here even though the
            // constructor refuses one.
            get { return this.values; }
            set { this.values = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating how values are combined when searching. And
        /// combines values with the logical and operator, 0r with the logical or operator.
        /// </summary>
        [DomainValidator(
            new object[] { OperatorType.And, OperatorType.Or }, 
            MessageTemplate = "'OperatorType' is not set.")]
        [NotNullValidator(MessageTemplate = "'OperatorType' may not be null.")]
        [DataMember]
        public OperatorType Operator
        {
            // The domain rule accepts only And or Or, so any other numeric value sent for the enum
            // fails. NotNull can never fail on a value type.
            get { return this.operatorType; }
            set { this.operatorType = value; }
        }

        #endregion Properties
    }
}
