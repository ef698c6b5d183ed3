/*
 * Wraps one maker-supplier record so a view can bind to and edit it. Each pass-through property
 * writes to the wrapped entity only when the value differs, then raises change notification and
 * calls AddConditionalIsDirty. The chosen offices and their count are kept only on the view model,
 * not on the entity. NavigateMappedOffice first subscribes this row to a List<string> message
 * keyed by the row's ID, then opens the office mapping view. When that list arrives,
 * OnMappedOfficesSaved stores it, recounts it and marks the row dirty.
 */
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A maker supplier detail, as its views show and edit it.
    /// </summary>
    public class MakerSupplierDetailViewModel : BaseEntityWrapper<MakerSupplierDetail>
    {
        #region Constructors

        /// <summary>
        /// No entity is passed here, so every property below checks Entity for null before reading
        /// or writing it.
        /// </summary>
        public MakerSupplierDetailViewModel()
        {
        }

        /// <summary>
        /// Passes false as the base's third argument and forwards the dirty-marking and
        /// delete-confirmation flags unchanged.
        /// </summary>
        public MakerSupplierDetailViewModel(MakerSupplierDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MakerSupplierDetail.MakerId"/>
        /// </summary>
        public string MakerId
        {
            get { return Entity?.MakerId; }
            set
            {
                // The static Equals accepts nulls on either side. Assigning the value the entity
                // already holds raises no notification and marks nothing dirty.
                if (Entity != null && !Equals(Entity.MakerId, value))
                {
                    Entity.MakerId = value;
                    RaisePropertyChanged(() => MakerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerSupplierDetail.SupplierId"/>
        /// </summary>
        public string SupplierId
        {
            get { return Entity?.SupplierId; }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierId, value))
                {
                    Entity.SupplierId = value;
                    RaisePropertyChanged(() => SupplierId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerSupplierDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // Reads as false while there is no entity. The other accessors read as null in that
            // case.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerSupplierDetail.MslId"/>
        /// </summary>
        public string MslId
        {
            // Same guard pattern as the properties above; default(string) is null.
            get { return Entity != null ? Entity.MslId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MslId, value))
                {
                    Entity.MslId = value;
                    RaisePropertyChanged(() => MslId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerSupplierDetail.PurchasingOfficeId"/>
        /// </summary>
        public string PurchasingOfficeId
        {
            get { return Entity != null ? Entity.PurchasingOfficeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PurchasingOfficeId, value))
                {
                    Entity.PurchasingOfficeId = value;
                    RaisePropertyChanged(() => PurchasingOfficeId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// The supplier's records, one per purchasing office it is mapped to.
        /// </summary>
        public System.Collections.Generic.List<MakerSupplierDetailViewModel> BindSupplierList { get; set; }

        /// <summary>
        /// Backing field for the office ids returned by the mapping dialog.
        /// </summary>
        private System.Collections.Generic.List<string> _selectedOffices;
        /// <summary>
        /// The ids of the purchasing offices chosen for the supplier; null for all offices.
        /// </summary>
        public System.Collections.Generic.List<string> SelectedOffices
        {
            get { return _selectedOffices; }
            set { Set(() => SelectedOffices, ref _selectedOffices, value); }
        }

        /// <summary>
        /// Not recomputed when SelectedOffices changes; SetSelectedOfficeCount has to be called to
        /// refresh it.
        /// </summary>
        private int _selectedOfficeCount;
        /// <summary>
        /// How many offices are chosen (0: all offices).
        /// </summary>
        public int SelectedOfficeCount
        {
            get { return _selectedOfficeCount; }
            set { Set(() => SelectedOfficeCount, ref _selectedOfficeCount, value); }
        }

        /// <summary>
        /// Counts the chosen offices.
        /// </summary>
        public void SetSelectedOfficeCount()
        {
            // A null list and an empty list both give 0. A list of three ids gives 3.
            SelectedOfficeCount = _selectedOffices != null ? _selectedOffices.Count : 0;
        }

        /// <summary>
        /// Opens the responsible office dialog for the supplier; the offices it saves (sent with
        /// this row's id as token) become the row's chosen offices.
        /// </summary>
        public void NavigateMappedOffice()
        {
            // Unregister<T>(this) removes every List<string> registration this instance holds,
            // whatever its token. Opening the dialog several times therefore leaves one handler,
            // not several.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<System.Collections.Generic.List<string>>(this);
            // The token is this row's ID. Only a List<string> sent with that same token reaches
            // OnMappedOfficesSaved, so other rows' dialogs do not change this row.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<System.Collections.Generic.List<string>>(this, ID, OnMappedOfficesSaved);
            // The dialog receives the row's ID as ParentId, the current selection as ExistingIds,
            // and the row itself as SharedObject.
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToMapResponsibleOfficeNavigationView(NavigationContext, new EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance.MarineMaintenanceParameter
            {
                ParentId = ID,
                ExistingIds = SelectedOffices,
                SharedObject = this
            });
        }

        /// <summary>
        /// Runs when the mapping dialog sends its list back on this row's token.
        /// </summary>
        private void OnMappedOfficesSaved(System.Collections.Generic.List<string> officeIds)
        {
            // The count is refreshed after the list is assigned because it is read from the
            // backing field.
            SelectedOffices = officeIds;
            SetSelectedOfficeCount();
            // Uses AddIsDirty rather than the conditional variant the entity properties use.
            AddIsDirty();
        }
    }
}
