// Signs every request to Amazon's product search service: an endpoint behaviour whose message
// inspector adds the AWSAccessKeyId, Timestamp and Signature SOAP headers the service requires.
using System;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Text;

namespace TuneSleeve.Amazon.ECS.Addons
{
    /// <summary>
    /// Attached to a client endpoint, it gives the client runtime one message inspector holding
    /// this key pair; the other three behaviour hooks do nothing.
    /// </summary>
    public class AmazonSigningEndpointBehavior : IEndpointBehavior
    {
        private readonly string m_accessKeyId;
        private readonly string m_secretKey;

        public AmazonSigningEndpointBehavior(string accessKeyId, string secretKey)
        {
            m_accessKeyId = accessKeyId;
            m_secretKey = secretKey;
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new AmazonSigningMessageInspector(m_accessKeyId, m_secretKey));
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }

        public void Validate(ServiceEndpoint endpoint) { }
    }

    public class AmazonSigningMessageInspector : IClientMessageInspector
    {
        /// <summary>
        /// All three signing headers are created in this namespace.
        /// </summary>
        private const string SecurityNamespace = "http://security.amazonaws.com/doc/2007-01-01/";

        private readonly string m_accessKeyId;
        private readonly string m_secretKey;

        public AmazonSigningMessageInspector(string accessKeyId, string secretKey)
        {
            m_accessKeyId = accessKeyId;
            m_secretKey = secretKey;
        }

        /// <summary>
        /// The signature is the HMAC-SHA256 of the operation name followed by the timestamp, keyed
        /// with the secret key's UTF-8 bytes and sent as Base64. Returning null leaves no
        /// correlation state, and AfterReceiveReply ignores it anyway.
        /// </summary>
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            // The signed operation is the last segment of the SOAP action,
            // e.g. "http://soap.amazon.com/ItemSearch" -> "ItemSearch".
            string action = request.Headers.Action;
            // When the action holds no '/', LastIndexOf gives -1, so the whole action is signed.
            string operation = action.Substring(action.LastIndexOf('/') + 1);
            // Invariant culture keeps the digits and separators the same whatever the user's
            // settings; this one string is both signed and sent, so the two always match.
            string timestamp = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ", System.Globalization.CultureInfo.InvariantCulture);

            string signature;
            // The using block disposes of the HMAC and its copy of the key once the hash is taken.
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(m_secretKey)))
            {
                signature = Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(operation + timestamp)));
            }

            // The headers are added only after the signature exists, so the message never leaves
            // with only part of them.
            request.Headers.Add(MessageHeader.CreateHeader("AWSAccessKeyId", SecurityNamespace, m_accessKeyId));
            request.Headers.Add(MessageHeader.CreateHeader("Timestamp", SecurityNamespace, timestamp));
            request.Headers.Add(MessageHeader.CreateHeader("Signature", SecurityNamespace, signature));
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState) { }
    }
}
