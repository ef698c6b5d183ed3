/*
 * Raises ShowHelpEvent with the given URL and a null sender; with no subscriber the call does
 * nothing.
 */
using System;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Common.Services.Default
{
    public class HelpSectionService : IHelpSectionService
    {
        public event EventHandler<EventArgs<string>> ShowHelpEvent;

        public void ShowHelp(string url)
        {
            ShowHelpEvent?.Invoke(null, new EventArgs<string>(url));
        }

       
    }
}
