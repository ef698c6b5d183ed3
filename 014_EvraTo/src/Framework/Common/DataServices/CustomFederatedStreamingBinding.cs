/*
 * A WCF federation binding that carries MTOM-encoded messages in streamed mode over HTTPS, with
 * its limits and timeouts taken from app settings. The constructor fixes message-security options
 * and reads the three timeouts once. WCF calls GetTransport and CreateMessageSecurity when it
 * builds the binding elements, and the buffer sizes and timestamp flag are read at that point.
 * Each setting property reparses its value on every access.
 */
using System.Configuration;
using System.IdentityModel.Tokens;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;

namespace EvraTo.Framework.Common.DataServices
{
    public class CustomFederatedStreamingBinding : WS2007FederationHttpBinding
    {
        /// <summary>
        /// Convert.ToBoolean turns a missing setting into false, which turns timestamps off. Text
        /// other than true or false throws FormatException.
        /// </summary>
        public bool UseSamlTimestamp { get { return System.Convert.ToBoolean(ConfigurationManager.AppSettings["UseSamlTimestamp"]); } }
        /// <summary>
        /// Convert.ToInt32 turns a missing setting into 0 and throws FormatException on text that
        /// is not an integer.
        /// </summary>
        public int StreamingMaxBufferPoolSizeBytes { get { return System.Convert.ToInt32(ConfigurationManager.AppSettings["StreamingMaxBufferPoolSizeBytes"]); } }
        public int StreamingMaxReceivedMessageSizeBytes { get { return System.Convert.ToInt32(ConfigurationManager.AppSettings["StreamingMaxReceivedMessageSizeBytes"]); } }
        public int StreamingCloseTimeoutSeconds { get { return System.Convert.ToInt32(ConfigurationManager.AppSettings["StreamingCloseTimeoutSeconds"]); } }
        public int StreamingSendTimeoutSeconds { get { return System.Convert.ToInt32(ConfigurationManager.AppSettings["StreamingSendTimeoutSeconds"]); } }
        public int StreamingReceiveTimeoutSeconds { get { return System.Convert.ToInt32(ConfigurationManager.AppSettings["StreamingReceiveTimeoutSeconds"]); } }
        public CustomFederatedStreamingBinding(WSFederationHttpSecurityMode mode) : base(mode)
        {
            this.Security.Message.EstablishSecurityContext = false;
            this.Security.Message.IssuedKeyType = SecurityKeyType.BearerKey;
            this.Security.Message.NegotiateServiceCredential = true;
            this.Security.Message.AlgorithmSuite = SecurityAlgorithmSuite.Default;
            // The seconds come from config, and TimeSpan normalizes any value above 59. For
            // example, a setting of 90 gives 00:01:30.
            this.CloseTimeout = new System.TimeSpan(0, 0, 0, StreamingCloseTimeoutSeconds, 0);
            this.SendTimeout = new System.TimeSpan(0, 0, 0, StreamingSendTimeoutSeconds, 0);
            this.ReceiveTimeout = new System.TimeSpan(0, 0, 0, StreamingReceiveTimeoutSeconds, 0);
            this.MessageEncoding = WSMessageEncoding.Mtom;
            this.Name = "docbinding";
        }
        /// <summary>
        /// Replaces the default transport with an HTTPS element in streamed mode, so messages are
        /// not buffered whole. MaxReceivedMessageSize still caps their total size.
        /// </summary>
        protected override TransportBindingElement GetTransport()
        {
            var transport = new HttpsTransportBindingElement
            {
                MaxBufferPoolSize = this.StreamingMaxBufferPoolSizeBytes,
                MaxReceivedMessageSize = this.StreamingMaxReceivedMessageSizeBytes,
                TransferMode = TransferMode.Streamed
            };
            return transport;
        }
        protected override SecurityBindingElement CreateMessageSecurity()
        {
            var secureMessage = base.CreateMessageSecurity();
            // Accepts up to 24 hours of clock difference between the two sides when checking
            // message times.
            secureMessage.LocalClientSettings.MaxClockSkew = System.TimeSpan.FromHours(24);
            secureMessage.LocalServiceSettings.MaxClockSkew = System.TimeSpan.FromHours(24);
            secureMessage.IncludeTimestamp = UseSamlTimestamp;
            return secureMessage;
        }
    }
}
