/*
 * Bundles several ResourceDataMessage items for one resource and inherits the ResourceType and
 * ItemId headers from ResourcePackageMessage.
 */
using System.Collections.Generic;

using System.ServiceModel;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

using Evderio.Validation.Validators;

namespace Evderio.Contracts.DataContracts.Resources.MessageContracts
{
	[ValidationBehavior]
	[MessageContract]
	public class ResourceHolderMessage : ResourcePackageMessage
	{
		/// <summary>
		/// Per its messages, the sequence must be neither null nor empty; its elements are not
		/// validated here.
		/// </summary>
		[NotNullValidator(MessageTemplate = "ResourceDataMessage may not be null")]
		[NotEmptyIEnumerableValidator(MessageTemplate = "ResourceDataMessage may not be empty")]
		[MessageBodyMember]
		public IEnumerable<ResourceDataMessage> ResourceData { get; set; }
	}
}
