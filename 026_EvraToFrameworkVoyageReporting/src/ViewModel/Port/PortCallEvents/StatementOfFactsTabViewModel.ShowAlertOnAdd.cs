using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
    public partial class StatementOfFactsTabViewModel
    {
        /// <summary>
        /// After an event is added, reminds the user to add the event that closes it (the menu
        /// item whose ParentPpfId is the added event's), unless the list already holds one.
        /// </summary>
        private void ShowAlertOnAdd(string ppfId)
        {
            VoyageReportingMenuItemViewModel endEvent = _parentMenuItem?.FirstOrDefault(a => !string.IsNullOrWhiteSpace(ppfId) && a.ParentPpfId == ppfId);
            if (endEvent != null && !GetBunkerOrCargoEvent(endEvent.PpfId))
            {
                ShowAlert(endEvent.MenuName);
            }
        }
    }
}
