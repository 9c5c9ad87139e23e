/*
 * Carries a notification from a sender to a receiver, with its body and the time it was sent. Only
 * the receiver and the body have rules.
 */
using System;
using System.Runtime.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

namespace Evderio.Contracts.DataContracts.Notifications
{
	[ValidationBehavior()]
	[DataContract(Namespace = "http://vendor.example/services/2014/08")]
	public class NotificationMessage : IExtensibleDataObject
	{
		public ExtensionDataObject ExtensionData { get; set; }

		[DataMember]
		public int Id { get; set; }

		/// <summary>
		/// Unlike ReceiverId, this has no range rule, so 0 is accepted.
		/// </summary>
		[DataMember]
		public int SenderId { get; set; }

		/// <summary>
		/// The lower bound is exclusive, so 0 fails and 1 through Int32.MaxValue pass.
		/// </summary>
		[RangeValidator(0, RangeBoundaryType.Exclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "'ReceiverId' must be greater than zero.")]
		[DataMember]
		public int ReceiverId { get; set; }

		[NotNullValidator(MessageTemplate = "'MessageBody' may not be null.")]
		[DataMember]
		public string MessageBody { get; set; }

		[DataMember]
		public DateTime DateSent { get; set; }
	}
}
