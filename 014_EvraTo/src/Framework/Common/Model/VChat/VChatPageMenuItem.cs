using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;

namespace EvraTo.Framework.Common.Model.VChat
{
    /// <summary>
    /// A Page Class which is used to redirect from SideBar to Page.
    /// </summary>
    public class VChatPageMenuItem : VChatMenuItem
    {
        #region Properties        
                
        private object _tags;        
        #endregion

        #region Constructor

        /// <summary>
        /// Instantiates a new instance of <see cref="VChatPageMenuItem"/>.
        /// </summary>
        /// <param name="labelName">Label Name for chat box</param>
        /// <param name="chatCount">Total Chat in the chat box</param>
        /// <param name="tags">Tags added to the chat list address</param>
        public VChatPageMenuItem(string labelName, int chatCount, object tags) : base(labelName, chatCount)
        {           
            // Kept as an object and turned into tags only on click, so a later change to the
            // object is reflected in the address.
            _tags = tags;
        }

        #endregion

        #region Command Methods

        /// <summary>
        /// Unlike the base class, this does not check for an access token; it sends the address to
        /// whatever listens on "OpenChatBox".
        /// </summary>
        protected override void OnButtonClick()
        {
            if (_vChatReferences != null && !string.IsNullOrWhiteSpace(_vChatReferences.ViewAllChats))
            {
                VChatNavigationParameter navigationParameter = new VChatNavigationParameter()
                {
                    VChatButtonTypeValue = EnumsHelper.GetKeyValue(VChatButtonType.ViewAllChats),
                    VChatURL = _vChatReferences.ViewAllChats + GetTags(),
                };

                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(navigationParameter, "OpenChatBox");
            }
        }

        /// <summary>
        /// Get key value pair for HTTP Parameter.
        /// </summary>
        /// <returns></returns>
        private string GetTags()
        {
            // A null or empty list adds nothing to the address.
            List<KeyValueRequest> tags = VChatCommonUtilities.ExtractTagsList(_tags);

            if (tags == null || !tags.Any())
            {
                return string.Empty;
            }

            // Starts with "&", so ViewAllChats is expected to already carry a query string.
            string tagsURL = "&tags=";
            foreach (KeyValueRequest tag in tags)
            {
                // Two tags A:1 and B:2 give "&tags=A:1,B:2," before the trailing comma is removed;
                // keys and values are not URL-encoded.
                tagsURL = tagsURL + $"{tag.Key}:{tag.Value},";
            }

            // The string always ends in a comma here because the list is not empty, so this check
            // always removes one comma.
            if (tagsURL[tagsURL.Length - 1] == ',')
            {
                tagsURL = tagsURL.Substring(0, tagsURL.Length - 1);
            }

            return tagsURL;
        }
        #endregion
    }
}
