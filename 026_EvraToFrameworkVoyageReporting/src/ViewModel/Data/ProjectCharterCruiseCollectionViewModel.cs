/*
 * Manages the project charter cruise rows for one offshore vessel. The constructor stores the UTC
 * lookups, vessel id, crew count and company info; Create pre-fills new rows with the vessel id
 * and crew, gives them project lookups and validations, and calls SetStartMarkDirty on them.
 * Property changes on each created row are re-raised through this collection's own PropertyChanged
 * event, so one listener can follow edits on all rows. ActualItemsCount follows the row count
 * after updates and deletes, and RefreshItems loads nothing, so rows are added from outside.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class ProjectCharterCruiseCollectionViewModel : BaseEditableCollection<CharterCruiseDetailViewModel>
    {
        private string _vesseId;
        private int _actualItemsCount;
        private AccountCompanyInfo _companyInfo;
        private List<Lookup> _uTCList;
        private int? _crewCount;

        /// <summary>
        /// Carries each row's PropertyChangedEventArgs unchanged but with this collection as the
        /// sender.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        public List<Lookup> UTCList
        {
            get
            {
                return _uTCList;
            }
            set
            {
                Set(() => UTCList, ref _uTCList, value);
            }
        }
        public string VesselId
        {
            get { return _vesseId; }
            set { Set(() => VesselId, ref _vesseId, value); }
        }

        public int ActualItemsCount
        {
            get { return _actualItemsCount; }
            set { Set(() => ActualItemsCount, ref _actualItemsCount, value); }
        }

        public ProjectCharterCruiseCollectionViewModel(INavigationContext context, List<Lookup> utcList, string vesId, int? crewCount, AccountCompanyInfo companyInfo)
            : base(context)
        {
            UTCList = utcList;
            VesselId = vesId;
            _crewCount = crewCount;
            _companyInfo = companyInfo;
        }

        /// <summary>
        /// Builds on the design navigation context and leaves every lookup, id and count unset.
        /// </summary>
        public ProjectCharterCruiseCollectionViewModel() :
            base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }

        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult((object)null);
        }

        protected override bool ValidateItem(CharterCruiseDetailViewModel item, IDictionary<string, object> oldValues)
        {
            bool isValid = true;
            // A null item is invalid; otherwise the row's own Validate decides.
            isValid = item != null && item.Validate();
            return isValid;
        }

        public override object Create()
        {
            CharterCruiseDetailViewModel responseVm = new CharterCruiseDetailViewModel(base.NavigationContext, false) { VesId = VesselId, IsPassengerVessel = false, IsOffShoreVessel = true, CanEditView = true, Crew = _crewCount };
            // UniqueIdentifier is copied as the string form of the row's ID.
            responseVm.UniqueIdentifier = responseVm.ID.ToString();
            responseVm.InitialiseLookupsForProjectOrder();
            responseVm.CreateProjectValidations();
            responseVm.PropertyChanged += OnPropertyChanged;
            // Called last, after lookups, validations and the change handler are in place.
            responseVm.SetStartMarkDirty();
            return responseVm;
        }

        /// <summary>
        /// Only rows not yet in the collection, such as a new row whose edit is cancelled, are
        /// cleaned up; oldValues are not restored here.
        /// </summary>
        protected override void Cancel(CharterCruiseDetailViewModel item, IDictionary<string, object> oldValues)
        {
            if (item != null && !Contains(item))
            {
                item.Cleanup();
            }
        }

        protected override void UpdateItem(CharterCruiseDetailViewModel item)
        {
            UpdateActualItemsCount();
        }

        #region Delete
        /// <summary>
        /// The row is removed outright; with nothing selected, the count is left as it was.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (SelectedItem != null)
            {
                this.Remove(SelectedItem);
                UpdateActualItemsCount();
            }


        }
        #endregion
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, e);
        }


        public void ClearAllIsDirty()
        {
            // Every row is cast to BaseViewModel so its dirty state can be cleared.
            this.ToList().ForEach(obj => (obj as BaseViewModel).ClearIsDirty());
        }

        private void UpdateActualItemsCount()
        {
            // Example: removing one of three rows sets ActualItemsCount to 2.
            ActualItemsCount = this.Count();
        }

        public override void Cleanup()
        {
            if (PropertyChanged != null)
            {
                // Each subscriber is detached before the field is nulled, so rows still wired to
                // OnPropertyChanged reach no outside listener.
                foreach (PropertyChangedEventHandler d in PropertyChanged.GetInvocationList())
                {
                    this.PropertyChanged -= d;
                }
                PropertyChanged = null;
            }
            base.Cleanup();
        }
    }
}
