/*
 * Message contract for one resource file: its path travels as a SOAP header and its bytes as the
 * message body. The constructor fills both, plus the overwrite flag.
 */
using System.IO;

using System.ServiceModel;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

using Evderio.Validation.Validators;

namespace Evderio.Contracts.DataContracts.Resources.MessageContracts
{
	[ValidationBehavior]
	[MessageContract]
	public class ResourceDataMessage
	{
		public ResourceDataMessage() { }
		public ResourceDataMessage(string path, byte[] data, bool canOverwrite = false)
		{
			this.Path = path;
			this.Data = data;
			this.CanOverwrite = canOverwrite;
		}

		/// <summary>
		/// Length 0 to 255 inclusive, so an empty path passes while null fails.
		/// </summary>
		[StringLengthValidator(0, 255, MessageTemplate = "Path must be 0 to 255 characters long")]
		[NotNullValidator(MessageTemplate = "Path cannot be null")]
		[MessageHeader]
		public string Path { get; set; }

		[MessageBodyMember]
		public byte[] Data { get; set; }
		
		/// <summary>
		/// Has neither MessageHeader nor MessageBodyMember, so WCF leaves it out of the message.
		/// </summary>
		public bool CanOverwrite { get; set; }
	}
}
