#region Using Directives
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using System.Threading;
#endregion

namespace EvraTo.Framework.Common.DataServices
{    
    /// <summary>
    /// An implementation of the <see cref="ISecurityDataService" /> interface that
    /// retrieves secure information from Wavepoint web services.
    /// </summary>
    public class SecurityDataService : BaseDataService<ISecurityService>, ISecurityDataService
    {
        /// <summary>
        /// Event raised when the login status of the current user changes.
        /// </summary>
        public event EventHandler LoginChanged;

        #region ISecurityDataService Members

        /// <summary>
        /// Gets or sets a value indicating whether the current user is logged in.
        /// </summary>
        /// <value>A value of <c>true</c> if the user is logged in; otherwise <c>false</c>.</value>
        public bool IsLoggedIn { get; private set; }

        /// <summary>
        /// Gets or sets the user name of the logged in user.
        /// </summary>
        /// <value>The name of the logged in user, or <c>null</c> when no user is logged in.</value>
        public string LoggedInUser { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether the Wavepoint server uses windows authentication.
        /// </summary>
        /// <value>A value of <c>true</c> if Wavepoint uses windows authentication.</value>
        public bool UsesWindowsAuthentication { get; private set; }

        /// <summary>
        /// Gets or sets the EvraTo token.
        /// </summary>
        /// <value>The EvraTo SecurityToken.</value>
        public SecurityToken EvraToToken { get; private set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Passes the "DataServices.Security" name and the security service to the base class. This
        /// class keeps no other state of its own until the login properties are set.
        /// </summary>
        public SecurityDataService(ILoggerService loggerService, ISecurityService securityService)
            : base("DataServices.Security", securityService, loggerService)
        {
        }

        #endregion

        #region ISecurityDataService Members

        /// <summary>
        /// Gets the module catalog asynchronously.
        /// </summary>
        /// <returns>
        /// The list of Modules available.
        /// </returns>
        public Task<List<Module>> GetModuleCatalog()
        {
            return null;
        }
        /// <summary>
        /// Gets the module navigator config asynchronously.
        /// </summary>
        /// <returns>
        /// The list of NavigationGroup.
        /// </returns>
        public Task<List<NavigationGroup>> GetNavigatorConfig(CancellationToken ct)
        {
            return null;
        }

        /// <summary>
        /// Gets the module navigator config.
        /// </summary>
        /// <param name="navConfig">The nav config.</param>
        /// <returns></returns>
        private List<NavigationGroup> GetNavigatorConfig(string navConfig)
        {
            return null;
        }


        /// <summary>
        /// Retrieves the data.
        /// </summary>
        /// <param name="xmlStream">The XML stream.</param>
        /// <returns>The List of Navigation groups.</returns>
        private List<NavigationGroup> RetrieveData(Stream xmlStream)
        {
            // make sure position is set take some issues
            xmlStream.Position = 0;

            // The serializer is bound to XmlNodeItemList, so the XML root must match that type.
            // The stream is rewound just above, which requires a seekable stream, or setting
            // Position throws.
            System.Xml.Serialization.XmlSerializer reader = new System.Xml.Serialization.XmlSerializer(typeof(XmlNodeItemList));

            // The reader is not disposed here, so the caller keeps ownership of xmlStream and it
            // stays open after this call.
            StreamReader file = new StreamReader(xmlStream);

            // Deserialize throws InvalidOperationException on malformed XML or a root that does
            // not match. Nothing here catches it, so it reaches the caller.
            XmlNodeItemList config = (XmlNodeItemList)reader.Deserialize(file);

            // The result is a fresh list built from the deserialized items. Changing it does not
            // change config.
            return config.ToList();

        }

        /// <summary>
        /// Gets the module security.
        /// </summary>
        /// <param name="moduleName">Name of the module.</param>
        /// <returns>The list of ControlPermission.</returns>
        public Task<List<ControlPermission>> GetModuleSecurity(string moduleName)
        {
            return null;
        }

        /// <summary>
        /// Gets the control details.
        /// </summary>
        /// <param name="moduleName">Name of the module.</param>
        /// <returns>The list of ControlDetailResponse.</returns>
        public Task<List<ControlDetailResponse>> GetControlDetails(string moduleName)
        {
            return null;
        }



        #endregion
    }
}
