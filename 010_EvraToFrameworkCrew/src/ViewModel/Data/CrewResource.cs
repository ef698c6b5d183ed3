/*
 * A Telerik Resource extended with crew, rank and berth details for display, raising its own
 * PropertyChanged for the observable properties. The crew image loads lazily. The first read of
 * CrewImage while IsFullView is true asks CrewImageCacheManager to fetch the picture for CrewId,
 * and the callback stores it through the setter, which notifies bindings. The view model service
 * is resolved from the service locator on first use and then kept. Cleanup drops the image
 * reference.
 */
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using System.Windows.Media;
using EvraTo.Framework.Common.Services;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewResource : Telerik.Windows.Controls.Resource, INotifyPropertyChanged
    {

        #region Field

        /// <summary>
        /// Set on the first CrewImage read made in full view, so a fetch is requested at most once
        /// per instance. Neither a later CrewId change nor Cleanup resets it, so no second fetch
        /// follows.
        /// </summary>
        private bool _isCrewImageInitialise;
        /// <summary>
        /// Starts true, so the lock shows until a caller sets it to false.
        /// </summary>
        private bool _isCrewOnboardLockVisible = true;
        #endregion 

        #region Properties

        private string _crewId;
        public string CrewId
        {
            get { return _crewId; }
            set
            {
                _crewId = value;
                // These hand-written setters notify on every assignment, even when the value is
                // unchanged.
                this.RaisePropertyChanged("CrewId");
            }
        }

        private string _crewFirstName;
        public string CrewFirstName
        {
            get { return _crewFirstName; }
            set
            {
                _crewFirstName = value;
                this.RaisePropertyChanged("CrewFirstName");
            }
        }

        private string _crewLastName;
        public string CrewLastName
        {
            get { return _crewLastName; }
            set
            {
                _crewLastName = value;
                this.RaisePropertyChanged("CrewLastName");
            }
        }

        private string _rankDescription;
        public string RankDescription
        {
            get { return _rankDescription; }
            set
            {
                _rankDescription = value;
                this.RaisePropertyChanged("RankDescription");
            }
        }

        private bool _isBerthExpired;
        public bool IsBerthExpired
        {
            get { return _isBerthExpired; }
            set
            {
                _isBerthExpired = value;
                this.RaisePropertyChanged("IsBerthExpired");
            }
        }

        private string _rankDepartment;
        public string RankDepartment
        {
            get { return _rankDepartment; }
            set
            {
                _rankDepartment = value;
                this.RaisePropertyChanged("RankDepartment");
            }
        }

        /// <summary>
        /// Vm service.
        /// </summary>
        private IViewModelService _vmService;
        /// <summary>
        /// Resolved on first access and reused afterwards, so the service locator must be
        /// configured before the first read.
        /// </summary>
        protected IViewModelService VMService
        {
            get { return _vmService ?? (_vmService = ServiceLocator.Current.GetInstance<IViewModelService>()); }
        }


        /// <summary>
        /// Example: with IsFullView false, a read returns the stored image (null at first) and
        /// leaves the flag clear, so a later read in full view still starts the fetch. With
        /// IsFullView true, the first read starts the fetch and returns null until the callback
        /// assigns the image.
        /// </summary>
        public ImageSource CrewImage
        {
            get
            {
                if (!this._isCrewImageInitialise && this.IsFullView)
                {
                    // The flag is set before the fetch, so a getter read triggered by the
                    // callback's change notification does not start a second fetch.
                    this._isCrewImageInitialise = true;
                    this.SetCrewImage();
                }
                return _crewImage;
            }
            protected set
            {
                _crewImage = value;
                this.RaisePropertyChanged("CrewImage");
            }
        }
        private ImageSource _crewImage;

        private string _nationality;
        public string Nationality
        {
            get { return _nationality; }
            set
            {
                _nationality = value;
                this.RaisePropertyChanged("Nationality");
            }
        }


        /// <summary>
        /// Plain auto-properties raise no change notification.
        /// </summary>
        public bool IsApplyAlternateBackgroundColor
        {
            get;
            set;
        }

        /// <summary>
        /// Changing this raises no notification; it only decides whether the next CrewImage read
        /// may start the fetch.
        /// </summary>
        public bool IsFullView
        {
            get;
            set;
        }

        private bool _isFirstCrewInBerth;
        public bool IsFirstCrewInBerth
        {
            get { return _isFirstCrewInBerth; }
            set
            {
                _isFirstCrewInBerth = value;
                RaisePropertyChanged("IsFirstCrewInBerth");
            }
        }

        private int _berthSerialNumber;
        public int BerthSerialNumber
        {
            get { return _berthSerialNumber; }
            set
            {
                _berthSerialNumber = value;
                RaisePropertyChanged("BerthSerialNumber");
            }
        }

        private string _berthId;
        public string BerthId
        {
            get { return _berthId; }
            set
            {
                _berthId = value;
                RaisePropertyChanged("BerthId");
            }
        }
        /// <summary>
        /// These auto-properties do not notify, so a binding shows their value as it was when first
        /// read.
        /// </summary>
        public string BerthTypeShortCode { get; set; }
        public string BerthTypeDescription { get; set; }
        public bool IsSafeManning { get; set; }

        private string _rankId;
        public string RankId
        {
            get { return _rankId; }
            set
            {
                _rankId = value;
                RaisePropertyChanged("RankId");
            }
        }

        public string CrewRequirementId { get; set; }

        public bool  HasNotRequiredReliver { get; set; }

        public bool IsCrewOnboardLockVisible
        {
            get { return _isCrewOnboardLockVisible; }
            set
            {
                _isCrewOnboardLockVisible = value;
                RaisePropertyChanged("IsCrewOnboardLockVisible");
            }
        }

        public bool IsUserHavePlanningCellAccess { get; set; }

        #endregion 
        #region Constructor

        /// <summary>
        /// CrewId is set through the property, which raises PropertyChanged while nothing is
        /// subscribed yet.
        /// </summary>
        public CrewResource(string crewId)
        {
            CrewId = crewId;
        }

        #endregion

        #region Methods
        /// <summary>
        /// An empty or whitespace id requests nothing, and because the flag is already set, the
        /// image stays null for the life of the instance.
        /// </summary>
        private void SetCrewImage()
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                CrewImageCacheManager.Instance.FetchImageIfNotInCacheThreadSafe(_crewId, image => CrewImage = image);
            }
        }

        /// <summary>
        /// The null check reads the getter, so in full view, with no earlier read, it first starts
        /// the fetch. Assigning null goes through the setter, which notifies bindings.
        /// </summary>
        public void Cleanup()
        {
            if (CrewImage != null)
            {
                CrewImage = null;
            }
        }

        #endregion

        #region Property Changed Event 

        /// <summary>
        /// Every caller here passes the name as a literal; a call without an argument would use the
        /// calling member's name instead.
        /// </summary>
        private void RaisePropertyChanged([CallerMemberName]string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion 
    }
}
