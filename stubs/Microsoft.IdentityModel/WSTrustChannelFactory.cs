// Stand-in for the WS-Trust client of Windows Identity Foundation 3.5 (Microsoft.IdentityModel):
// the token request, bindings and channel factory this program's sign-in builds. There is no
// security token service behind it: every token request is refused.
using System;
using System.IdentityModel.Tokens;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Security;

namespace Microsoft.IdentityModel.SecurityTokenService
{
    public static class RequestTypes
    {
        public const string Issue = "http://docs.oasis-open.org/ws-sx/ws-trust/200512/Issue";
    }

    public static class KeyTypes
    {
        public const string Symmetric = "http://docs.oasis-open.org/ws-sx/ws-trust/200512/SymmetricKey";
    }
}

namespace Microsoft.IdentityModel.Protocols.WSTrust
{
    public class Lifetime
    {
        public Lifetime(DateTime created, DateTime expires)
        {
            Created = created;
            Expires = expires;
        }

        public DateTime Created { get; }

        public DateTime Expires { get; }
    }

    public class RequestSecurityToken
    {
        public string RequestType { get; set; }

        public string KeyType { get; set; }

        public EndpointAddress AppliesTo { get; set; }

        public Lifetime Lifetime { get; set; }

        public bool AllowPostdating { get; set; }
    }

    public interface IWSTrustChannelContract
    {
        SecurityToken Issue(RequestSecurityToken rst);
    }

    public class WSTrustChannelFactory : IDisposable
    {
        public WSTrustChannelFactory(Binding binding, string remoteAddress)
            : this(binding, new EndpointAddress(remoteAddress))
        {
        }

        public WSTrustChannelFactory(Binding binding, EndpointAddress remoteAddress)
        {
            Binding = binding;
            RemoteAddress = remoteAddress;
        }

        public Binding Binding { get; }

        public EndpointAddress RemoteAddress { get; }

        public TrustVersion TrustVersion { get; set; }

        public ClientCredentials Credentials { get; } = new ClientCredentials();

        public CommunicationState State { get; private set; } = CommunicationState.Created;

        public IWSTrustChannelContract CreateChannel()
        {
            State = CommunicationState.Opened;
            // Unlike the real factory, whose channel sends each request to the security token
            // service at RemoteAddress, the channel returned here has no service behind it.
            return new RefusingChannel();
        }

        public void Abort()
        {
            State = CommunicationState.Closed;
        }

        public void Close()
        {
            State = CommunicationState.Closed;
        }

        public void Dispose()
        {
            Close();
        }

        private sealed class RefusingChannel : IWSTrustChannelContract
        {
            public SecurityToken Issue(RequestSecurityToken rst)
            {
                // Every request is refused here, whatever it holds; the real channel returns the
                // issued SecurityToken when the service grants it.
                throw new MessageSecurityException("The security token request was refused.",
                    new InvalidOperationException("The sign-in service refused the request."));
            }
        }
    }
}

namespace Microsoft.IdentityModel.Protocols.WSTrust.Bindings
{
    public abstract class WSTrustBindingBase : Binding
    {
        protected WSTrustBindingBase(SecurityMode securityMode)
        {
            SecurityMode = securityMode;
        }

        public SecurityMode SecurityMode { get; }

        public override string Scheme => "https";

        public override BindingElementCollection CreateBindingElements()
        {
            // Empty here; the real WS-Trust bindings return the security and transport elements
            // their security mode calls for.
            return new BindingElementCollection();
        }
    }

    public class UserNameWSTrustBinding : WSTrustBindingBase
    {
        public UserNameWSTrustBinding(SecurityMode securityMode)
            : base(securityMode)
        {
        }
    }

    public class WindowsWSTrustBinding : WSTrustBindingBase
    {
        public WindowsWSTrustBinding(SecurityMode securityMode)
            : base(securityMode)
        {
        }
    }
}
