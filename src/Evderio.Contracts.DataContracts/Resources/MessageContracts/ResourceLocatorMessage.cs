/*
 * Identifies a resource by type and item id, with an optional path, all sent as SOAP headers and
 * with no body.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using System.ServiceModel;

namespace Evderio.Contracts.DataContracts.Resources.MessageContracts
{
	[ValidationBehavior]
	[MessageContract]
	public class ResourceLocatorMessage
	{
		[NotNullValidator(MessageTemplate = "ResourceType cannot be null")]
		[MessageHeader]
		public ResourceType ResourceType { get; set; }

		/// <summary>
		/// The lower bound is exclusive, so an ItemId of 0 fails and 1 passes.
		/// </summary>
		[NotNullValidator(MessageTemplate = "ItemId cannot be null")]
		[RangeValidator(0, RangeBoundaryType.Exclusive, System.Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "ItemId must be greater than zero")]
		[MessageHeader]
		public int ItemId { get; set; }

		/// <summary>
		/// Has no rule, so null or a path of any length is accepted.
		/// </summary>
		[MessageHeader]
		public string Path { get; set; }
	}
}
