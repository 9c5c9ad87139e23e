/*
 * Describes one history entry sent over WCF: the action, the owning account, when it was created,
 * the sources it came from and an optional target. Its validator attributes set the rules checked
 * on an instance, and Sources passes each element to the rules declared on HistoryInfoSource, so
 * an entry and its sources are checked together.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

using Evderio.Validation.Validators;

namespace Evderio.Contracts.DataContracts.History
{
	[ValidationBehavior]
	[DataContract(Namespace = "http://vendor.example/services/2014/08")]
	public class HistoryInfo : IExtensibleDataObject
	{
		public ExtensionDataObject ExtensionData { get; set; }

		[DataMember]
		public long Id { get; set; }

		[NotNullValidator(MessageTemplate = "'Action' may not be null.")]
		[DataMember]
		public HistoryAction Action { get; set; }

		/// <summary>
		/// Accepts 1 through Int32.MaxValue, because the lower bound is exclusive: 0 and negatives
		/// fail.
		/// </summary>
		[RangeValidator(0, RangeBoundaryType.Exclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "'AccountId' must be greater than zero.")]
		[DataMember]
		public int AccountId { get; set; }

		[DataMember]
		public DateTime CreationDate { get; set; }

		[DataMember]
		public ObjectType SourceType { get; set; }

		/// <summary>
		/// Null fails, but an empty sequence passes, since only the elements present are checked.
		/// </summary>
		[ObjectCollectionValidator(typeof(HistoryInfoSource))]
		[NotNullValidator(MessageTemplate = "'Sources' may not be null.")]
		[DataMember]
		public IEnumerable<HistoryInfoSource> Sources { get; set; }

		[DataMember]
		public int? TargetId { get; set; }

		[DataMember]
		public ObjectType? TargetType { get; set; }
	}
}
