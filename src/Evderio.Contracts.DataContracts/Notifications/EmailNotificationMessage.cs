/*
 * Extends NotificationMessage with a subject line for email delivery and adds a non-null rule for
 * it alongside the base class's members.
 */
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

namespace Evderio.Contracts.DataContracts.Notifications
{
	[ValidationBehavior()]
	[DataContract(Namespace = "http://vendor.example/services/2014/08")]
	public class EmailNotificationMessage : NotificationMessage
	{
		[NotNullValidator(MessageTemplate = "'Subject' may not be null.")]
		[DataMember]
		public string Subject { get; set; }
	}
}
