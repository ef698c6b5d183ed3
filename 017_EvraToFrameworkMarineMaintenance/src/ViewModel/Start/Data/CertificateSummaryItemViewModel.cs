/*
 * Represents one certificate summary row whose commands pick a range filter: in range, due,
 * overdue, or all. Each command stores the chosen range and then sends a SelectionMessage through
 * the default MVVM Light messenger. The message carries this item, the navigation context ID and
 * the range, where null stands for all. The IsSummary flag is fixed at construction and decides
 * the ManagementStatus text. The commands and the Actions collection are created lazily on first
 * read and then reused.
 */
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class CertificateSummaryItemViewModel : BaseWrapper<CertificateSummaryItem>
    {
       

        #region Fields

        private SpecialisedObservableCollection<MenuItem> _actions;
        private RelayCommand _inRangeCommand;
        private RelayCommand _dueCommand;
        private RelayCommand _overDueCommand;
        private RelayCommand _selectAllCommand;
        private readonly bool _isSummary;
        /// <summary>
        /// Null means no range filter, which is the state SelectAll produces.
        /// </summary>
        private CertificateRangeType? _selectedRangeType;
        #endregion

        #region Properties

        public SpecialisedObservableCollection<MenuItem> Actions
        {
            // Created on first read, so callers never see null here.
            get { return _actions ?? (_actions = new SpecialisedObservableCollection<MenuItem>()); }
        }

        public RelayCommand InRangeCommand
        {
            get
            {
                // Built once on first access; later reads return the same RelayCommand instance to
                // the binding.
                return _inRangeCommand ?? (_inRangeCommand = new RelayCommand(SelectInRange));
            }
        }
        public RelayCommand DueCommand
        {
            get
            {
                return _dueCommand ?? (_dueCommand = new RelayCommand(SelectDue));
            }
        }

        public RelayCommand OverDueCommand
        {
            get
            {
                return _overDueCommand ?? (_overDueCommand = new RelayCommand(SelectOverdue));
            }
        }

        public RelayCommand SelectAllCommand
        {
            get
            {
                return _selectAllCommand ?? (_selectAllCommand = new RelayCommand(SelectAll));
            }
        }

        public bool IsSummary
        {
            get
            {
                return _isSummary;
            }
        }
        public string ManagementStatus
        {
            get
            {
                // Summary rows show an empty status, and every other row shows "In Management".
                if (IsSummary)
                {
                    return "";
                }
                else
                    return "In Management";
            }
        }
        public CertificateRangeType? SelectedRangeType
        {
            get { return _selectedRangeType; }
            set { Set(() => SelectedRangeType, ref _selectedRangeType, value); }
        }

        #endregion

        public CertificateSummaryItemViewModel(CertificateSummaryItem Entity, INavigationContext NavigationContext, bool IsSummary)
            :
            base(Entity, NavigationContext)
        {
            _isSummary = IsSummary;
        }

        private void SelectDue()
        {
            // Writing the field instead of the property skips Set, so no PropertyChanged is raised
            // for SelectedRangeType when a command runs.
            _selectedRangeType = CertificateRangeType.Due;
            // The range is stored before the message is sent, so a receiver that reads
            // SelectedRangeType from the sender already sees the new value.
            Messenger.Default.Send(new SelectionMessage<CertificateSummaryItemViewModel>(this, NavigationContext.ID, CertificateRangeType.Due));
        }

        private void SelectInRange()
        {
            _selectedRangeType = CertificateRangeType.InRange;
            Messenger.Default.Send(new SelectionMessage<CertificateSummaryItemViewModel>(this, NavigationContext.ID, CertificateRangeType.InRange));
        }

        private void SelectOverdue()
        {
            _selectedRangeType = CertificateRangeType.Overdue;
            Messenger.Default.Send(new SelectionMessage<CertificateSummaryItemViewModel>(this, NavigationContext.ID, CertificateRangeType.Overdue));
        }

        private void SelectAll()
        {
            _selectedRangeType = null;
            // A null range in the message is how "all" is signalled, in the same way as the null
            // SelectedRangeType.
            Messenger.Default.Send(new SelectionMessage<CertificateSummaryItemViewModel>(this, NavigationContext.ID, null));
        }
    }
}
