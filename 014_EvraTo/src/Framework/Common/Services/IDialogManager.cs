/*
 * Declares a keyed registry of Telerik RadWindow dialogs. Callers add a dialog under a key, then
 * show, hide, update, fetch or remove it by that key.
 */
using System.Collections.Generic;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Events;


namespace EvraTo.Framework.Common.Services
{
    public interface IDialogManager
    {
        void AddDialog(string key, RadWindow dialog);

        void RemoveDialogs(string key);

        void ShowDialogs(string key);

        void HideDialogs(string key);

        void UpdateDialogProperties(string dialogKey, Dictionary<string, object> properties);

        RadWindow GetDialog(string dialogKey);
        
    }
}
