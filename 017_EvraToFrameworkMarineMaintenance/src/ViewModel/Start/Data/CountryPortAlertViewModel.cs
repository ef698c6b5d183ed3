/*
 * One row of a country or port alert list. Although it derives from BaseViewModel, all of its
 * properties are plain auto-properties that raise no change notification.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class CountryPortAlertViewModel : BaseViewModel
    {
        public string CrtId { get; set; }
        public string CountryName { get; set; }
        public string PrtId { get; set; }
        public string PortName { get; set; }
        public string Title { get; set; }

        public bool IsActive { get; set; }
    }
}
