using System;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting
{
    /// <summary>
    /// Dialogs the voyage reporting screens ask through the dialog service.
    /// </summary>
    public static class DialogServiceExtensions
    {
        /// <summary>
        /// Asks <paramref name="content"/> under <paramref name="dialogHeader"/> with a Yes button that runs
        /// <paramref name="acceptAction"/> and a button that only closes. The named user control, its data
        /// and the window size are not shipped, so the question is shown as text.
        /// </summary>
        public static void Question(this IDialogService dialogService, string content, Action acceptAction, object data = null, string dialogHeader = null,
            string otherBtnContent = null, string userControlName = null, double windowHeight = 0, double windowWidth = 0)
        {
            dialogService.Custom(new DialogParametersExtended(dialogHeader, content, null,
                new ButtonCommand("Yes", acceptAction), new ButtonCommand(otherBtnContent ?? "No", () => { })));
        }
    }
}
