/*
 * Reply contract with a single SOAP header that reports whether a resource exists; it has no body.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using System.ServiceModel;

namespace Evderio.Contracts.DataContracts.Resources.MessageContracts
{
	[ValidationBehavior]
	[MessageContract]
	public class ResourceResponseMessage
	{
		[MessageHeader]
		public bool Exists { get; set; }
	}
}
