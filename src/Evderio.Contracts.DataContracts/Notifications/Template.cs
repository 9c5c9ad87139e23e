/*
 * Holds a stored message body for one language and notification type, identified by Id. Subclasses
 * such as EmailTemplate add channel-specific fields.
 */
using System;
using System.Runtime.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

using Evderio.Contracts.DataContracts.Enums;

namespace Evderio.Contracts.DataContracts.Notifications
{
	[ValidationBehavior()]
	[DataContract(Namespace = "http://vendor.example/services/2014/08")]
	public class Template : IExtensibleDataObject
	{
		public ExtensionDataObject ExtensionData { get; set; }

		[DataMember]
		public int Id { get; set; }

		/// <summary>
		/// Must be at least 1, because the exclusive bound rejects 0, the default of an unset int.
		/// </summary>
		[RangeValidator(0, RangeBoundaryType.Exclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "'LanguageId' must be greater than zero.")]
		[DataMember]
		public int LanguageId { get; set; }

		[DataMember]
		public NotificationType NotificationType { get; set; }

		/// <summary>
		/// Only null fails, so an empty body passes.
		/// </summary>
		[NotNullValidator(MessageTemplate = "'MessageBody' may not be null.")]
		[DataMember]
		public string MessageBody { get; set; }
	}
}
