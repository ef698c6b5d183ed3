using System;
using System.Windows.Media;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// A record (work order, defect ...) linked to a break in passage or a port call event: its
    /// number, name, status, due date, responsibility and component, the vessel and component it
    /// belongs to, and its colour. Unlinking marks it deleted; viewing it opens the record, which
    /// each kind of link does in its own way.
    /// </summary>
    public class BreakInPassageLinksViewModel : BaseViewModel
    {
        #region Fields

        private string _linkId;
        private string _linkName;
        private string _linkStatus;
        private DateTime? _dueDate;
        private string _responsibility;
        private string _componentName;
        private string _vmaId;
        private string _linkType;
        private Brush _backgroundColor;
        private bool _isDeleted;
        private RelayCommand _viewLinkCommand;
        private RelayCommand _unLinkCommand;

        #endregion

        #region Constructors

        public BreakInPassageLinksViewModel(INavigationContext context, string linkId, string linkName, string linkStatus, DateTime? dueDate,
            string responsibility, string componentName, string vmaId)
            : base(context)
        {
            _linkId = linkId;
            _linkName = linkName;
            _linkStatus = linkStatus;
            _dueDate = dueDate;
            _responsibility = responsibility;
            _componentName = componentName;
            _vmaId = vmaId;
        }

        #endregion

        #region Link

        /// <summary>
        /// The id of the page the link is shown on.
        /// </summary>
        public string ID => NavigationContext?.ID;

        public string LinkId
        {
            get { return _linkId; }
            set { Set(() => LinkId, ref _linkId, value); }
        }

        public string LinkName
        {
            get { return _linkName; }
            set { Set(() => LinkName, ref _linkName, value); }
        }

        public string LinkStatus
        {
            get { return _linkStatus; }
            set { Set(() => LinkStatus, ref _linkStatus, value); }
        }

        public DateTime? DueDate
        {
            get { return _dueDate; }
            set { Set(() => DueDate, ref _dueDate, value); }
        }

        public string Responsibility
        {
            get { return _responsibility; }
            set { Set(() => Responsibility, ref _responsibility, value); }
        }

        public string ComponentName
        {
            get { return _componentName; }
            set { Set(() => ComponentName, ref _componentName, value); }
        }

        /// <summary>
        /// The id of the link record (of the break in passage or event).
        /// </summary>
        public string VmaId
        {
            get { return _vmaId; }
            set { Set(() => VmaId, ref _vmaId, value); }
        }

        /// <summary>
        /// The kind of record linked (work order, defect ...).
        /// </summary>
        public string LinkType
        {
            get { return _linkType; }
            set { Set(() => LinkType, ref _linkType, value); }
        }

        public Brush BackgroundColor
        {
            get { return _backgroundColor; }
            set { Set(() => BackgroundColor, ref _backgroundColor, value); }
        }

        /// <summary>
        /// The link is removed; OnIsDeletedChanged is called when this changes.
        /// </summary>
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set
            {
                if (Set(() => IsDeleted, ref _isDeleted, value))
                {
                    OnIsDeletedChanged?.Invoke();
                }
            }
        }

        public Action OnIsDeletedChanged { get; set; }

        #endregion

        #region Record

        public string SystemAreaId { get; set; }

        /// <summary>
        /// The component of the record.
        /// </summary>
        public string PtrId { get; set; }

        public string VesId { get; set; }

        public string VesName { get; set; }

        /// <summary>
        /// The link is shown on a port call event rather than on a break in passage.
        /// </summary>
        public bool IsFromPortCall { get; set; }

        public PortcallHeaderDetailResponse PortCallHeader { get; set; }

        public VoyageListParameter VoyageListParameter { get; set; }

        #endregion

        #region Commands

        public RelayCommand ViewLinkCommand => _viewLinkCommand ?? (_viewLinkCommand = new RelayCommand(NavigateToViewLink));

        public RelayCommand UnLinkCommand => _unLinkCommand ?? (_unLinkCommand = new RelayCommand(() => IsDeleted = true));

        /// <summary>
        /// Opens the linked record.
        /// </summary>
        public virtual void NavigateToViewLink()
        {
        }

        #endregion

        public override void Cleanup()
        {
            OnIsDeletedChanged = null;
            _viewLinkCommand = null;
            _unLinkCommand = null;
            base.Cleanup();
        }
    }
}
