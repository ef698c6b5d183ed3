/*
 * Helpers for chat features: ExtractTagsList turns an object's non-null properties into key/value
 * requests, ExtractParameters returns that result as an array, and GetVChatBubbleSecurity reads
 * the chat bubble permission.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model.VChat;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ViewModel
{
    public static class VChatCommonUtilities
    {
        /// <summary>
        /// Returns null, never an empty array, when tags is null or has no non-null properties.
        /// </summary>
        public static KeyValueRequest[] ExtractParameters(object tags)
        {
            if (tags == null)
            {
                return null;
            }
            var tagsCollection = ExtractTagsList(tags);
            if (tagsCollection == null || !tagsCollection.Any())
            {
                return null;
            }

            return tagsCollection.ToArray();

        }
        public static List<KeyValueRequest> ExtractTagsList(object tags)
        {
            if (tags == null)
            {
                return null;
            }

            var tagsCollection = new List<KeyValueRequest>();
            // Reads the public properties by reflection, in no guaranteed order. For example, new
            // { Id = 5, Name = (string)null } gives one pair, with Key Id and Value 5.
            var properties = tags.GetType().GetProperties();

            foreach (var property in properties)
            {
                if (property.GetValue(tags) != null)
                {
                    tagsCollection.Add(
                        new KeyValueRequest()
                        {
                            Key = property.Name,
                            Value = property.GetValue(tags).ToString()
                        });
                }
            }

            return tagsCollection;
        }
        public static bool GetVChatBubbleSecurity()
        {
            var hasAccess = false;
            var isVesselApp = Convert.ToBoolean(EndPoints.GetAppSetting("IsVesselApplication"));
            var securityService = ServiceLocator.Current.GetInstance<ISecurityService>();
            // A vessel application needs a current access token before the key is checked and
            // otherwise gets false; any other application always checks the key.
            if ((isVesselApp && securityService.GetCurrentOMNIAccessToken() != null) || !isVesselApp)
            {
                var _viewModelService = ServiceLocator.Current.GetInstance<IViewModelService>();
                hasAccess = _viewModelService.ModuleService.GetSecurityKey(null, "0B7716D7-E264-4942-9F93-2F5CC4AF2FF6").Permission;
            }
            return hasAccess;
        }
    }
}
