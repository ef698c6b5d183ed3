/*
 * Tool settings container that only keeps the apply and cancel callbacks from the latest Show call
 * for a caller to invoke later; the tool argument is ignored and Hide does nothing.
 */
using System;
using Telerik.Windows.Imaging.Tools;
using Telerik.Windows.Media.Imaging.Tools;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class ImageEditorToolsContainer : IToolSettingsContainer
    {
        public Action ApplyCallback;
        public Action CancelCallback;

        public void Show(ITool tool, Action applyCallback, Action cancelCallback)
        {
            ApplyCallback = applyCallback;
            CancelCallback = cancelCallback;
        }

        public void Hide()
        {
        }
    }
}
