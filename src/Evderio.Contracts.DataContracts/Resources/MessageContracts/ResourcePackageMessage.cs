/*
 * Base message contract that names a resource by type and item id in SOAP headers.
 * ResourceHolderMessage derives from it to add a body of resource data.
 */
using System.ServiceModel;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

namespace Evderio.Contracts.DataContracts.Resources.MessageContracts
{
	[ValidationBehavior]
	[MessageContract]
	public class ResourcePackageMessage
	{
		[NotNullValidator(MessageTemplate = "ResourceType cannot be null")]
		[MessageHeader]
		public ResourceType ResourceType { get; set; }

		/// <summary>
		/// Accepts 1 through Int32.MaxValue, and 0 fails.
		/// </summary>
		[NotNullValidator(MessageTemplate = "ItemId cannot be null")]
		[RangeValidator(0, RangeBoundaryType.Exclusive, System.Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "ItemId must be greater than zero")]
		[MessageHeader]
		public int ItemId { get; set; }
	}
}
