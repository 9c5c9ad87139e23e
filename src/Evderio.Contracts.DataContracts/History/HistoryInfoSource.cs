/*
 * Names one source of a history entry by id and object type, and HistoryInfo checks every element
 * of its Sources against the rules here.
 */
using System;
using System.Runtime.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

namespace Evderio.Contracts.DataContracts.History
{
	[ValidationBehavior]
	[DataContract(Namespace = "http://vendor.example/services/2014/08")]
	public class HistoryInfoSource : IExtensibleDataObject
	{
		public ExtensionDataObject ExtensionData { get; set; }

		/// <summary>
		/// The lower bound is exclusive, so 0 fails and 1 passes.
		/// </summary>
		[RangeValidator(0, RangeBoundaryType.Exclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "'SourceId' must be greater than 0.")]
		[DataMember]
		public int SourceId { get; set; }

		[DataMember]
		public ObjectType SourceType { get; set; }
	}
}
