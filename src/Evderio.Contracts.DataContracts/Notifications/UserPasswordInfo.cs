/*
 * Pairs a user id with a plain-text password for a WCF call.
 */
using System;
using System.CodeDom;
using System.Runtime.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

namespace Evderio.Contracts.DataContracts.Notifications
{
	[ValidationBehavior()]
	[DataContract(Namespace = "http://vendor.example/services/2014/08")]
	public class UserPasswordInfo : IExtensibleDataObject
	{
		public ExtensionDataObject ExtensionData { get; set; }

		/// <summary>
		/// 0 fails the exclusive lower bound, so an unset UserId is rejected.
		/// </summary>
		[RangeValidator(0, RangeBoundaryType.Exclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "'UserId' must be greater than zero.")]
		[DataMember]
		public int UserId { get; set; }

		/// <summary>
		/// Carries no validator, so a null or empty password passes validation.
		/// </summary>
		[DataMember]
		public string PlaintextPassword { get; set; }
	}
}
