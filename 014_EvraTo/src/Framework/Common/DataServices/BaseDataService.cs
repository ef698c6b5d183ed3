using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using EvraTo.DataServices.Shared.Contracts.Exceptions;
using System.Threading.Tasks;
using System.Configuration;
using EvraTo.Framework.Common.Services;

using EvraTo.Framework.Common.Model;
using System.Configuration;
using System.ServiceModel.Channels;
using System.Security.Principal;
using System.Net.Http;
using System.IdentityModel.Tokens;
using System.ServiceModel.Description;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Exceptions;
using System.ServiceModel.Channels;
using System.Net.Security;
using EvraTo.Framework.Common.Services;
using System.ServiceModel.Security;

namespace EvraTo.Framework.Common.DataServices
{
    /// <summary>
    /// Base for client data services over a WCF contract T. Derives from ViewModelBase, so a
    /// service can also raise property-change notifications.
    /// </summary>
    public abstract class BaseDataService<T> : GalaSoft.MvvmLight.ViewModelBase
    {

        #region delegates and variables

        // declare delegates
        public delegate void ServiceMethod(T proxy);
        public delegate Task ServiceMethodAsync(T proxy);

        // private variables
        private readonly string _endPoint;
        private readonly ILoggerService _loggerService;
        private readonly ISecurityService _securityService;
        // Per thread: Use runs on many thread-pool threads at once, and the retry after a refresh
        // runs on the thread of the call it repeats.
        [ThreadStatic]
        private static bool _isRetryingAfterRefresh;

        #endregion

        #region properties

        protected ILoggerService LoggerService
        {
            get
            {
                return _loggerService;
            }
        }
     
        /// <summary>
        /// Resolved from the service locator on every access rather than injected.
        /// </summary>
        protected IModuleService ModuleService
        {
            get
            {
                return Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IModuleService>();
            }
        }

        public ISecurityService SecurityService
        {
            get
            {
                return _securityService;
            }
        }

        #endregion 

        #region constructor

        protected BaseDataService(String endPoint, ISecurityService securityService, ILoggerService loggerService)
        {
            _endPoint = endPoint;
            _securityService = securityService;
            _loggerService = loggerService;

    
        }

        #endregion

        /// <summary>
        /// Runs one asynchronous call over a channel built from the configured endpoint name. Every
        /// fault except cancellation is logged and swallowed, so callers cannot tell failure from
        /// success. If EvraToToken is null, the method is never invoked.
        /// </summary>
        protected async Task UseAsync(ServiceMethodAsync method)
        {
            // Define WCF variables
            ChannelFactory<T> channelFactory = new ChannelFactory<T>(_endPoint);
            channelFactory.Credentials.SupportInteractive = false;

            var security = this.SecurityService;
            var token = security.EvraToToken;

            // Execute WCF call
            if (null != token)
            {
                // Each call gets its own channel bound to the current issued token, so a refreshed
                // token takes effect on the next call.
                IClientChannel proxy = (IClientChannel)channelFactory.CreateChannelWithIssuedToken(token);
                bool isAborted = false;

                try
                {
                   await method.Invoke((T)proxy);
                }
                catch (FaultException<VServiceFault> fex)

                {
                    // Manage the error:
                    // Test if it's a server error or a className error
                    if (fex.Detail.SvcCode == "6000")
                    {
                        LoggerService.Error(fex.Detail.SvcServerError,
                        "",
                        fex);
                    }
                    else
                    {
                        // Class exceptions are part of an error class range whose value depends on the business className
                        LoggerService.Error(String.Format("{0} - {1}",
                            fex.Detail.SvcCode, fex.Detail.SvcMessage),
                            fex.Detail.SvcServerError, // Display the server stack on client log window
                            fex);
                    }
                }
                catch (FaultException fex)
                {
                    LoggerService.Error(String.Format("{0} - A fault exception occurred: ", fex.Code),
                    fex.Message, fex);
                }
                catch (CommunicationException cex)
                {
                    // Manage connection errors (e.g. invalid endpoint, service not accessible)

                    string methodName = method.Method.Name;
                    LoggerService.Error("A communication exception occurred!", "Method: " + methodName
                            + Environment.NewLine + cex.Message, cex);
                }
                catch (TimeoutException toex)
                {
                    // Manage timeout errors
                    LoggerService.Error("A timeout exception occurred!", toex.Message, toex);
                }
                catch (OperationCanceledException ce)
                {
                    // Manage explicit cancellation case
                    if (proxy != null)
                    {
                        proxy.Abort();
                        // Records the abort so that finally does not abort a second time.
                        isAborted = true;
                    }

                    // Cancellation is the only exception rethrown to the caller. The channel is
                    // aborted first so that finally does not try a graceful close.
                    throw;
                }
                catch (Exception ex)
                {
                    // Manage all other errors
                    LoggerService.Error("An unknown exception occurred!", ex.Message, ex);
                }
                finally
                {
                    // A faulted channel cannot be closed, only aborted. A healthy one is closed
                    // with a zero timeout, so the close does not wait.
                    if (proxy != null)
                    {
                        // Terminate service behavior
                        if (proxy.State == CommunicationState.Faulted)
                        {
                            // Abort the session if not already aborted by previous exception catch
                            if (isAborted == false)
                            {
                                proxy.Abort();
                            }
                        }
                        else
                        {
                            // Close the proxy if connection still open
                            proxy.Close(new TimeSpan(0));
                        }

                        // Release the connection
                        proxy.Dispose();
                    }
                }
            }
        }


        /// <summary>
        /// Synchronous counterpart of UseAsync. It picks the binding and token from configuration,
        /// logs faults by category and closes the channel. If there is no token, nothing is called
        /// and nothing is logged.
        /// </summary>
        public void Use(ServiceMethod method)
        {

            var isVesselApplication = Convert.ToBoolean(EndPoints.GetAppSetting("IsVesselApplication"));
            var useJwtToken = Convert.ToBoolean(EndPoints.GetAppSetting("UseJWTToken"));

            ChannelFactory<T> channelFactory = null;
            SecurityToken token = null;

            // Maps the logical endpoint to its configured binding or endpoint name. In JWT mode
            // this name is then itself used as an app-setting key.
            string bindingName = EndPoints.GetEndPoint(_endPoint);

            // The JWT setting chooses the channel. In JWT mode the binding is built in code, the
            // address is looked up as an app setting keyed by the resolved endpoint name, and the
            // SAML token is used. Otherwise the configured endpoint is used with the EvraTo
            // token.
            if (useJwtToken)
            {
                channelFactory = new ChannelFactory<T>(new CustomFederatedBufferedBinding(WSFederationHttpSecurityMode.TransportWithMessageCredential),
                    new EndpointAddress(EndPoints.GetAppSetting(bindingName)));
                token = SecurityService.CurrentSAMLToken;
            }
            else
            {
                channelFactory = new ChannelFactory<T>(bindingName);
                channelFactory.Credentials.SupportInteractive = false;

   
                token = SecurityService.EvraToToken;
            }
            
            // Execute WCF call
            if (token != null && channelFactory != null)
            {
                IClientChannel proxy = (IClientChannel)channelFactory.CreateChannelWithIssuedToken(token);
                bool isAborted = false;

                try
                {
               
                        // Execute method call
                        method((T)proxy);
                }
                catch (FaultException<VServiceFault> fex)
                {
                    // List exceptions to be logged with "Error" level
                    // Other exceptions are logged with "warning" level
                    List<string> listErrorExceptions = new List<string>
                    {
                        EnumsHelper.GetErrorCodeValue(ExceptionCategory.ServerError),
                        EnumsHelper.GetErrorCodeValue(ExceptionCategory.DataServices),
                        EnumsHelper.GetErrorCodeValue(ExceptionCategory.Commands),
                        EnumsHelper.GetErrorCodeValue(ExceptionCategory.Crewing),
                        EnumsHelper.GetErrorCodeValue(ExceptionCategory.Interface),
                        EnumsHelper.GetErrorCodeValue(ExceptionCategory.Contracts)
                    };

                    // Manage the error:
                    // Test if it's a server error or a class error
                    if (fex.Detail.SvcCode == "6000")
                    {
                        LoggerService.Error(fex.Detail.SvcServerError,
                        "",
                        fex, false);
                    }                    
                    else if (fex.Detail.SvcCode == EnumsHelper.GetErrorCodeValue(ExceptionCategory.Database))
                    {
                        LoggerService.Error(fex.Detail.SvcMessage,
                                                fex.Detail.SvcServerError, // Display the server stack on client log window
                                                fex, false);
                    }
                    else
                    {
                        // Class exceptions are part of an error class range whose value depends on the business class

                        if (listErrorExceptions.Contains(fex.Detail.SvcCode))
                        {
                            // The codes in listErrorExceptions are passed true as the fourth
                            // argument. Every other business code, plus 6000 and Database, is
                            // passed false.
                            LoggerService.Error(String.Format("{0} - {1}",
                                fex.Detail.SvcCode, fex.Detail.SvcMessage),
                                fex.Detail.SvcServerError, // Display the server stack on client log window
                                fex, true);
                        }
                        else
                        {
                            LoggerService.Error(String.Format("{0} - {1}",
                                fex.Detail.SvcCode, fex.Detail.SvcMessage),
                                fex.Detail.SvcServerError, // Display the server stack on client log window
                                fex, false);
                        }
                    }
                }
                    catch(MessageSecurityException)
                    {
                        // A security fault is treated as an expired token only in JWT mode. In the
                        // other mode it is swallowed here without being logged.
                        if (useJwtToken && !_isRetryingAfterRefresh)
                        {
                            // Token has been expired, refresh it
                            RefreshTokenAndUseMethod(method);
                        }
                    }
                catch (FaultException fex)
                {
                    LoggerService.Error(String.Format("A fault exception occurred: {0}", fex.Code),
                        fex.Message, fex, true);
                }
     
                catch (CommunicationException cex)
                {
                    // Manage connection errors (e.g. invalid endpoint, service not accessible)

                    string methodName = method.Method.Name;
                    LoggerService.Error("A communication exception occurred!", "Method: " + methodName
                            + Environment.NewLine + cex.Message, cex);
                }
                catch (TimeoutException toex)
                {
                    // Manage timeout errors
                    LoggerService.Error("A timeout exception occurred!", toex.Message, toex);
                }
                catch (OperationCanceledException ce)
                {
                    // Manage explicit cancellation case
                    if (proxy != null)
                    {
                        proxy.Abort();
                        isAborted = true;
                    }

                    throw;
                }
                catch (Exception ex)
                {
                    // Manage all other errors
                    LoggerService.Error("An unknown exception occurred!", ex.Message, ex);
                }
                finally
                {
                    if (proxy != null)
                    {
                        // Terminate service behavior
                        if (proxy.State == CommunicationState.Faulted)
                        {
                            // Abort the session if not already aborted by previous exception catch
                            if (isAborted == false)
                            {
                                proxy.Abort();
                            }
                        }
                        else
                        {
                            // Close the proxy if connection still open
                            proxy.Close(new TimeSpan(0));
                        }

                        // Release the connection
                        proxy.Dispose();
                    }
                }
            }



        }

        /// <summary>
        /// Runs only when a JWT-configured call raised MessageSecurityException. It refreshes the
        /// token and repeats the call, or asks the user to log in again.
        /// </summary>
        private void RefreshTokenAndUseMethod(ServiceMethod method)
        {
            try
            {   
                bool tokenIsRefreshed = false;
                int retryCount = 1;
                int maxRetryCount = Convert.ToInt32(EndPoints.GetAppSetting("MaxJWTRefreshTokenRetryCount"));

                // The loop makes at most MaxJWTRefreshTokenRetryCount refresh attempts and stops
                // at the first success; with a setting of 3 it tries up to three times, and with 0
                // or less it never tries and falls through to relogin.
                while (tokenIsRefreshed == false && retryCount <= maxRetryCount)
                {
                    // Blocks on the asynchronous refresh with .Result, so any fault inside
                    // RefreshToken surfaces here as an AggregateException and lands in the catch
                    // below.
                    tokenIsRefreshed = this.SecurityService.RefreshToken().Result;
                    retryCount++;
                }

                // On success the whole call is repeated through Use, which builds a fresh channel
                // factory and reads the refreshed token from SecurityService again.
                if(tokenIsRefreshed==true)
                {
                    // refresh token is succeeded.
                    _isRetryingAfterRefresh = true;
                    try
                    {
                        Use(method);
                    }
                    finally
                    {
                        _isRetryingAfterRefresh = false;
                    }
                }
                else
                {
                    // Used once every refresh attempt has failed, or when no attempt was made at
                    // all.
                    this.SecurityService.DoReloginUser();   
                }


            }
            catch (Exception ex)
            {
                LoggerService.Error("An unknown exception occurred at refresh token!", ex.Message, ex);
            }
        }

        // Get Module Data
        protected Dictionary<string, object> GetModuleData(string moduleName)
        {
            // Returns null when the module is not found.
            ModuleInfoExtended moduleInfo = ModuleService.GetModule(moduleName);
            return moduleInfo?.ModuleStorageData;
        }

    }

    /// <summary>
    /// Federation binding over HTTPS. Its timeouts and message size limits are read from
    /// appSettings every time a property is read, so a missing or non-numeric entry throws at
    /// construction or transport creation.
    /// </summary>
    public class CustomFederatedBufferedBinding : WS2007FederationHttpBinding
    {
        public bool UseSamlTimestamp
        {
            get
            {
                return Convert.ToBoolean(ConfigurationManager.AppSettings["UseSamlTimestamp"]);
            }
        }

        // Maximum buffer pool size
        public int WcfMaxBufferPoolSizeBytes
        {
            get
            {
                return Convert.ToInt32(ConfigurationManager.AppSettings["WcfMaxBufferPoolSizeBytes"]);
            }
        }

        // Maximum buffer size (message size)
        public int WcfMaxReceivedMessageSizeBytes
        {
            get
            {
                return Convert.ToInt32(ConfigurationManager.AppSettings["WcfMaxReceivedMessageSizeBytes"]);
            }
        }

        // Session close timeout
        public int WcfCloseTimeoutSeconds
        {
            get
            {
                return Convert.ToInt32(ConfigurationManager.AppSettings["WcfCloseTimeoutSeconds"]);
            }
        }

        // Send message operation timeout
        public int WcfSendTimeoutSeconds
        {
            get
            {
                return Convert.ToInt32(ConfigurationManager.AppSettings["WcfSendTimeoutSeconds"]);
            }
        }

        // Receive message operation timeout
        public int WcfReceiveTimeoutSeconds
        {
            get
            {
                return Convert.ToInt32(ConfigurationManager.AppSettings["WcfReceiveTimeoutSeconds"]);
            }
        }

        public CustomFederatedBufferedBinding(WSFederationHttpSecurityMode mode) : base(mode)
        {
            // No secure conversation session is set up, so every message carries the issued bearer
            // token itself.
            this.Security.Message.EstablishSecurityContext = false;
            this.Security.Message.IssuedKeyType = SecurityKeyType.BearerKey;

            this.Security.Message.NegotiateServiceCredential = true;
            this.Security.Message.AlgorithmSuite = SecurityAlgorithmSuite.Default;

            // The setting is in seconds: a value of 60 gives a one-minute close timeout.
            this.CloseTimeout = new TimeSpan(0, 0, 0, WcfCloseTimeoutSeconds, 0);
            this.SendTimeout = new TimeSpan(0, 0, 0, WcfSendTimeoutSeconds, 0);
            this.ReceiveTimeout = new TimeSpan(0, 0, 0, WcfReceiveTimeoutSeconds, 0);

            // Fixed binding name used for this binding built in code.
            this.Name = "federated";
        }

        protected override TransportBindingElement GetTransport()
        {
            // The transport is always HTTPS, whatever security mode is passed in.
            var transport = new HttpsTransportBindingElement();

            transport.MaxBufferPoolSize = WcfMaxBufferPoolSizeBytes;
            transport.MaxReceivedMessageSize = WcfMaxReceivedMessageSizeBytes;

            return transport;
        }

        protected override SecurityBindingElement CreateMessageSecurity()
        {
            // Manage clock skew for auth token lifetime
            var result = base.CreateMessageSecurity();

            // Tolerates up to 24 hours of clock difference between client and service when
            // checking token and message lifetimes.
            result.LocalClientSettings.MaxClockSkew = TimeSpan.FromHours(24);
            result.LocalServiceSettings.MaxClockSkew = TimeSpan.FromHours(24);

            // Turns the security timestamp header on or off according to the UseSamlTimestamp
            // setting. It is off when the setting is absent, because Convert.ToBoolean(null) is
            // false.
            result.IncludeTimestamp = UseSamlTimestamp;

            return result;
        }
    }
}
