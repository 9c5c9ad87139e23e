/*
 * Describes a language for WCF transfer: display names, culture, text direction, short codes, two
 * flags and an optional parent. Each string field must be non-null and fall in a length range,
 * while the numeric ids carry no rule.
 */
using System.Runtime.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

namespace Evderio.Contracts.DataContracts
{
	[ValidationBehavior]
	[DataContract(Namespace = "http://vendor.example/services/2014/08")]
	public class Language : IExtensibleDataObject
	{
		/// <summary>
		/// Keeps members received that this contract does not declare, so they survive a read and
		/// resend.
		/// </summary>
		public ExtensionDataObject ExtensionData { get; set; }

		/// <summary>
		/// No validator here, so 0 or a negative id passes.
		/// </summary>
		[DataMember]
		public int LanguageId { get; set; }

		/// <summary>
		/// Both bounds are inclusive: an empty string fails, 255 characters pass and 256 fail.
		/// </summary>
		[StringLengthValidator(1, 255, MessageTemplate = "'Name' must be between 1 and 255 characters in length.")]
		[NotNullValidator(MessageTemplate = "'Name' may not be null.")]
		[DataMember]
		public string Name { get; set; }

		[StringLengthValidator(1, 255, MessageTemplate = "'NativeName' must be between 1 and 255 characters in length.")]
		[NotNullValidator(MessageTemplate = "'NativeName' may not be null.")]
		[DataMember]
		public string NativeName { get; set; }

		[StringLengthValidator(1, 15, MessageTemplate = "'Culture' must be between 1 and 15 characters in length.")]
		[NotNullValidator(MessageTemplate = "'Culture' may not be null.")]
		[DataMember]
		public string Culture { get; set; }

		/// <summary>
		/// Allows 1 to 3 characters, so a four-character value fails.
		/// </summary>
		[StringLengthValidator(1, 3, MessageTemplate = "'Direction' must be between 1 and 3 characters in length.")]
		[NotNullValidator(MessageTemplate = "'Direction' may not be null.")]
		[DataMember]
		public string Direction { get; set; }

		[NotNullValidator(MessageTemplate = "'IsActive' may not be null.")]
		[DataMember]
		public bool IsActive { get; set; }

		[NotNullValidator(MessageTemplate = "'IsNeutral' may not be null.")]
		[DataMember]
		public bool IsNeutral { get; set; }

		/// <summary>
		/// Up to 3 characters are allowed, so a three-letter value also passes here.
		/// </summary>
		[StringLengthValidator(1, 3, MessageTemplate = "'TwoLetterCode' must be between 1 and 3 characters in length.")]
		[NotNullValidator(MessageTemplate = "'TwoLetterCode' may not be null.")]
		[DataMember]
		public string TwoLetterCode { get; set; }

		[StringLengthValidator(1, 3, MessageTemplate = "'ThreeLetterCode' must be between 1 and 3 characters in length.")]
		[NotNullValidator(MessageTemplate = "'ThreeLetterCode' may not be null.")]
		[DataMember]
		public string ThreeLetterCode { get; set; }

		/// <summary>
		/// Null means no parent is given, and no rule here ties a set value to an existing
		/// LanguageId.
		/// </summary>
		[DataMember]
		public int? ParentId { get; set; }
	}
}
