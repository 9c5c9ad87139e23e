/*
 * Extends Template with a subject line for email notifications. The subject must not be null, but
 * an empty string passes because only null is checked.
 */
using System.Runtime.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

namespace Evderio.Contracts.DataContracts.Notifications
{
	[ValidationBehavior()]
	[DataContract(Namespace = "http://vendor.example/services/2014/08")]
	public class EmailTemplate : Template
	{
		[NotNullValidator(MessageTemplate = "'Subject' may not be null.")]
		[DataMember]
		public string Subject { get; set; }
	}
}
