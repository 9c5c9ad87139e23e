/*
 * Carries one mail message over WCF: the recipient, the subject, the body and whether the body is
 * HTML.
 */
using System.Runtime.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

namespace Evderio.Contracts.DataContracts
{
	[ValidationBehavior]
	[DataContract(Namespace = "http://vendor.example/services/2014/09")]
	public class MailMessage : IExtensibleDataObject
	{
		public ExtensionDataObject ExtensionData { get; set; }

		[DataMember]
		public string Subject { get; set; }

		/// <summary>
		/// This is the only required field, so Subject and Body may be null, and To has no length
		/// or format check.
		/// </summary>
		[NotNullValidator(MessageTemplate = "'To' is not allowed to be null.")]
		[DataMember]
		public string To { get; set; }

		[DataMember]
		public string Body { get; set; }

		[DataMember]
		public bool IsHtml { get; set; }
	}
}
