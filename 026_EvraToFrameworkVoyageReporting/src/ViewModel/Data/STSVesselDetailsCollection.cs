/*
 * Holds the ship-to-ship vessel details of one record as editable view models, filled once from
 * the list passed to the constructor and later changed through Messenger messages that carry this
 * collection's ID as token. The Add and Edit commands open the add/edit view with a
 * VoyageListParameter, and saved details come back through AddEditSTSDetail, which either updates
 * the matching item in place or appends a new one. Deletion drops unsaved items and flags saved
 * ones, and ActualItemsCount counts only items not flagged deleted. SetSave hands the entities
 * back for saving, and Cleanup unregisters the message handler and releases the shared list.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class STSVesselDetailsCollection : BaseEditableCollection<PosPortSTSVesselDetailViewModel>
    {
        #region Fields

        /// <summary>
        /// Callback from the owner, run whenever a property of a loaded detail changes; it is null
        /// until the constructor's last step and again after Cleanup.
        /// </summary>
        private Action _raiseExternalChanges;

        /// <summary>
        /// The caller's list itself, not a copy, so Cleanup's Clear empties the list the caller
        /// passed in.
        /// </summary>
        private List<PosPortSTSVesselDetail> _currentSTSVesselDetails;

        private int _actualItemsCount;

        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        private RelayCommand _addCommand;

        private RelayCommand _editCommand;

        #endregion Fields

        #region Property

        public int ActualItemsCount
        {
            get
            {
                return _actualItemsCount;
            }
            set
            {
                Set(() => ActualItemsCount, ref _actualItemsCount, value);
            }
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get
            {
                return _vesselHeaderDetail;
            }
            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }

        #endregion Property

        #region Commands

        public RelayCommand AddCommand
        {
            // The command is created on first read and reused after that.
            get => _addCommand ?? (_addCommand = new RelayCommand(Add));
        }

        public RelayCommand EditCommand
        {
            get => _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEdit));
        }

        #endregion Commands

        #region Constructor

        public STSVesselDetailsCollection(INavigationContext navigationContext, Action raiseCommandChanges, List<PosPortSTSVesselDetail> currentVesselDetails)
            : base(navigationContext)
        {
            // Registering with ID as token means only messages sent with this collection's ID
            // reach AddEditSTSDetail, so several collections can listen side by side.
            Messenger.Default.Register<PosPortSTSVesselDetailViewModel>(this, ID, AddEditSTSDetail);
            _currentSTSVesselDetails = currentVesselDetails;
            AddCurrentDetails();
            UpdateActualItemsCount();
            // This is assigned after the items are loaded, so a property change raised while
            // loading finds the callback null and reaches no one.
            _raiseExternalChanges = raiseCommandChanges;
        }

        #endregion Constructor

        #region Overrides

        public override Task RefreshItems(CancellationToken token)
        {
            // Nothing is fetched here; the items come only from the constructor list and from
            // messages.
            return Task.FromResult<object>(null);
        }

        #endregion Overrides

        #region Event Methods

        protected override bool CanDelete()
        {
            return SelectedItem != null;
        }

        protected override void ExecuteDelete()
        {
            if (SelectedItem != null)
            {
                // A detail without a PsdId is removed from the list, while one with a PsdId stays
                // and is only flagged deleted, so SetSave still returns it.
                if (string.IsNullOrWhiteSpace(SelectedItem.PsdId))
                {
                    Remove(SelectedItem);
                }
                else
                {
                    SelectedItem.PsdIsDeleted = true;
                }

                SelectedItem = null;
                // The count is taken again so a flagged item no longer counts even though it is
                // still in the list.
                UpdateActualItemsCount();

            }
        }

        #endregion Event Methods

        #region Private Methods

        protected override void OnSelectedItemChanged()
        {
            // Edit is only allowed with a selection, so its enabled state has to be raised on each
            // selection change.
            EditCommand?.RaiseCanExecuteChanged();

            base.OnSelectedItemChanged();
        }

        private void AddEditSTSDetail(PosPortSTSVesselDetailViewModel detail)
        {
            if (detail != null)
            {
                // Saved details match on PsdId and unsaved ones on UniqueIdentifier; for example,
                // a detail with blank PsdId and UniqueIdentifier X updates the item whose
                // UniqueIdentifier is X, and if there is none it is added as new.
                if ((!string.IsNullOrWhiteSpace(detail.PsdId) && Items.Any(x => x.PsdId == detail.PsdId)) || (string.IsNullOrWhiteSpace(detail.PsdId) && Items.Any(x => x.UniqueIdentifier == detail.UniqueIdentifier)))
                {
                    // This lookup uses the same key as the check above, so it returns the item
                    // that check matched.
                    var currentDetail = !string.IsNullOrWhiteSpace(detail.PsdId)
                        ? Items.FirstOrDefault(x => x.PsdId == detail.PsdId)
                        : Items.FirstOrDefault(x => x.UniqueIdentifier == detail.UniqueIdentifier);

                    // Fields are copied onto the existing instance, so the item in the list, and
                    // any binding to it, stays the same object.
                    currentDetail.PsdVesselIMO = detail.PsdVesselIMO;
                    currentDetail.PsdVesselName = detail.PsdVesselName;
                    currentDetail.PsdQuantity = detail.PsdQuantity;
                    currentDetail.PlkIdActivityType = detail.PlkIdActivityType;
                    currentDetail.ActivityName = detail.ActivityName;
                    currentDetail.AttachmentCount = detail.AttachmentCount;
                    currentDetail.HasAttachment = detail.HasAttachment;
                    currentDetail.Attachments = detail.Attachments;
                    currentDetail.PsdIsDeleted = detail.PsdIsDeleted;
                }
                else
                {
                    Add(detail);
                    UpdateActualItemsCount();
                }
            }
        }

        private void UpdateActualItemsCount()
        {
            // A null PsdIsDeleted counts as not deleted; with three items flagged true, false and
            // null, the count is 2.
            ActualItemsCount = this.Count(obj => !obj.PsdIsDeleted.GetValueOrDefault());
        }

        private void Add()
        {
            var param = GetParameterDetails(false);

            // Add mode passes no SharedObject, so the view starts from an empty detail.
            VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditSTSDetailView(NavigationContext, param);
        }

        private VoyageListParameter GetParameterDetails(bool isEditMode)
        {
            return new VoyageListParameter()
            {
                SharedObject = isEditMode ? SelectedItem : null,
                IsEditMode = isEditMode,
                VesselId = VesselHeaderDetail != null ? VesselHeaderDetail.VesselId : null,
                ParentId = ID
            };
        }

        private void Edit()
        {
            var param = GetParameterDetails(true);

            VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditSTSDetailView(NavigationContext, param);
        }

        private bool CanEdit()
        {
            return SelectedItem != null;
        }  

        private void AddCurrentDetails()
        {
            if (_currentSTSVesselDetails != null && _currentSTSVesselDetails.Any())
            {
                _currentSTSVesselDetails.ForEach(x =>
                {
                    // Each loaded item is subscribed to OnValueChange so the owner learns of edits
                    // made to it.
                    var item = new PosPortSTSVesselDetailViewModel(x, NavigationContext, false);
                    item.PropertyChanged += OnValueChange;
                    Items.Add(item);
                });
            }
        }

        private void OnValueChange(object sender, System.ComponentModel.PropertyChangedEventArgs ex)
        {
            if (_raiseExternalChanges != null)
            {
                _raiseExternalChanges();
            }
        }

        public List<PosPortSTSVesselDetail> SetSave()
        {
            // With no items at all this returns null, not an empty list.
            List<PosPortSTSVesselDetail> listToSave = null;

            if (Items != null && Items.Any())
            {
                listToSave = new List<PosPortSTSVesselDetail>();
                // The entity of every item is included, those flagged deleted as well.
                Items.ToList().ForEach(category => { listToSave.Add(category.Entity); });
            }
            return listToSave;
        }

        #endregion Private Methods

        public override void Cleanup()
        {
            if (_currentSTSVesselDetails != null)
            {
                _currentSTSVesselDetails.Clear();
                _currentSTSVesselDetails = null;
            }

            Messenger.Default.Unregister<PosPortSTSVesselDetailViewModel>(this, ID, AddEditSTSDetail);

            _raiseExternalChanges = null;

            // The base cleanup runs last, after the handler has been unregistered and the callback
            // has been dropped.
            base.Cleanup();
        }
    }
}
