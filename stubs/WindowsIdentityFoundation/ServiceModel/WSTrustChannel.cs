// Stand-in for the WS-Trust classes of .NET 4.5's WCF, which Mono lacks. It holds only the members
// that this system calls, and carries its requests on Mono's own System.ServiceModel.
namespace System.ServiceModel.Security
{
    using System.IdentityModel.Protocols.WSTrust;
    using System.IdentityModel.Tokens;
    using System.ServiceModel.Channels;
    using System.Xml;

    /// <summary>
    /// A channel to an STS. Its state moves as a WCF channel's does: Created, Opened by the first
    /// request, Faulted after a failed exchange, and Closed.
    /// </summary>
    public class WSTrustChannel
    {
        private readonly ChannelFactory<IWSTrustIssueContract> factory;
        private readonly string userName;
        private readonly string password;

        internal WSTrustChannel(Binding binding, EndpointAddress remoteAddress, string userName, string password)
        {
            var transport = new BasicHttpBinding
            {
                OpenTimeout = binding.OpenTimeout,
                SendTimeout = binding.SendTimeout,
                ReceiveTimeout = binding.ReceiveTimeout,
                CloseTimeout = binding.CloseTimeout,
            };
            this.factory = new ChannelFactory<IWSTrustIssueContract>(transport, new EndpointAddress(remoteAddress.Uri));
            this.userName = userName;
            this.password = password;
            this.State = CommunicationState.Created;
        }

        public CommunicationState State { get; private set; }

        /// <summary>
        /// Asks the STS for a token. A fault from the STS is raised as a MessageSecurityException
        /// that holds it, as WCF raises a failed message-security exchange.
        /// </summary>
        public SecurityToken Issue(RequestSecurityToken rst, out RequestSecurityTokenResponse rstr)
        {
            this.State = CommunicationState.Opened;
            try
            {
                IWSTrustIssueContract sts = this.factory.CreateChannel();
                WSTrustIssueResponse response = sts.Issue(this.userName, this.password, rst.RequestType, rst.AppliesTo.Uri.OriginalString, rst.ReplyTo);
                ((ICommunicationObject)sts).Close();
                if (response.TokenXml == null)
                {
                    throw new FaultException(new FaultReason(response.FaultReason), new FaultCode(response.FaultCode));
                }

                var document = new XmlDocument();
                document.LoadXml(response.TokenXml);
                rstr = new RequestSecurityTokenResponse(response.TokenXml);
                return new GenericXmlSecurityToken(document.DocumentElement);
            }
            catch (FaultException fault)
            {
                this.State = CommunicationState.Faulted;
                throw new MessageSecurityException(fault.Message, fault);
            }
            catch
            {
                this.State = CommunicationState.Faulted;
                throw;
            }
        }

        public void Abort()
        {
            this.factory.Abort();
            this.State = CommunicationState.Closed;
        }

        public void Close()
        {
            if (this.State == CommunicationState.Faulted)
            {
                throw new CommunicationObjectFaultedException("The channel is faulted and can't be closed; abort it.");
            }

            this.factory.Close();
            this.State = CommunicationState.Closed;
        }
    }
}
