/*
 * Backs one section of a change's summary tab: a title, a status text with a KPI colour, a flag
 * for whether any status is shown, and the change detail view model the section works on. The
 * constructor sets the detail, title and flag. Derived sections then fill the status text and
 * colour from their own status string. Cleanup cleans up the detail before the base view model's
 * own cleanup.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Summary
{
    public class MOCSummaryTabSectionViewModel : BaseViewModel
    {
        private string _sectionTitle;
        public string SectionTitle
        {
            get { return _sectionTitle; }
            set
            {
                Set(() => SectionTitle, ref _sectionTitle, value);
            }
        }

        private string _sectionStatusDescription;
        public string SectionStatusDescription
        {
            get { return _sectionStatusDescription; }
            set
            {
                Set(() => SectionStatusDescription, ref _sectionStatusDescription, value);
            }
        }

        /// <summary>
        /// Colour of the status badge; it keeps its default until set, and the derived sections set
        /// it only inside their ShowStatus check.
        /// </summary>
        private KPI _sectionStatusColor;
        public KPI SectionStatusColor
        {
            get { return _sectionStatusColor; }
            set
            {
                Set(() => SectionStatusColor, ref _sectionStatusColor, value);
            }
        }


        private ManagementOfChangeDetailViewModel _managementOfChangeDetail;
        public ManagementOfChangeDetailViewModel ManagementOfChangeDetail
        {
            get { return _managementOfChangeDetail; }
            set
            {
                Set(() => ManagementOfChangeDetail, ref _managementOfChangeDetail, value);
            }
        }

        /// <summary>
        /// Derived constructors pass this flag through the base constructor before their
        /// SetSectionDescription runs, which reads it.
        /// </summary>
        private bool _showStatus;
        public bool ShowStatus
        {
            get { return _showStatus; }
            set
            {
                Set(() => ShowStatus, ref _showStatus, value);
            }
        }

        /// <summary>
        /// Values go through the property setters, so change notifications are raised even during
        /// construction.
        /// </summary>
        public MOCSummaryTabSectionViewModel(INavigationContext navigationContext, ManagementOfChangeDetailViewModel mocDetail, string title, bool showStatus)
            : base(navigationContext)
        {
            ManagementOfChangeDetail = mocDetail;
            SectionTitle  = title;
            ShowStatus = showStatus;
        }
        /// <summary>
        /// The section owns the detail view model: it is cleaned up and dropped here, so anything
        /// else still holding it gets a cleaned-up object. A second call finds it null and runs
        /// only the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (ManagementOfChangeDetail != null)
            {
                ManagementOfChangeDetail.Cleanup();
                ManagementOfChangeDetail = null;
            }

            base.Cleanup();
        }


    }
}
