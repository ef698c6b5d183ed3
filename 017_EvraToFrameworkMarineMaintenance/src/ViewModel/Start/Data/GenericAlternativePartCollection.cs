/*
 * Holds the editable alternative part number rows of one vessel inventory item, plus the lookup
 * list of alternative types shown beside them. The constructor fills the rows from the given parts
 * and starts loading the type list from the vessel core API in the background. Edits and new rows
 * go through ValidateItem, which flags rows with a duplicate MlaId, and raise OnValueChanged so an
 * owner can react. A parameterless constructor supplies sample types and rows for the designer.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class GenericAlternativePartCollection : BaseEditableCollection<GenericSpareAlternativePartNumberViewModel>
    {
        /// <summary>
        /// Stamped onto every row that Create builds, as VivId.
        /// </summary>
        private string _vesselInventoryId;
        /// <summary>
        /// Public delegate invoked after an update and before a new row is returned; Cleanup sets
        /// it to null.
        /// </summary>
        public Action OnValueChanged;

        private List<MaintenanceAttributeLookupViewModel> _alternativeTypeList;
        public List<MaintenanceAttributeLookupViewModel> AlternativeTypeList
        {
            get
            {
                return _alternativeTypeList;
            }
            set
            {
                Set(() => AlternativeTypeList, ref _alternativeTypeList, value);
            }
        }

        public GenericAlternativePartCollection(INavigationContext context, List<GenericSpareAlternativePartNumber> alternativeParts, string vesselInventoryId)
            : base(context)
        {
            _vesselInventoryId = vesselInventoryId;
            // Not awaited, so rows are added immediately and AlternativeTypeList stays null until
            // the lookup call finishes.
            var getAlternativeTypeTask = GetAlternativeTypeList();
            if (alternativeParts != null && alternativeParts.Any())
                this.AddRange(alternativeParts.Select(x => new GenericSpareAlternativePartNumberViewModel(x, context)));
        }

        //design
        public GenericAlternativePartCollection()
            : base(DefaultNavigationContext.DesignContext())
        {
            // Outside design mode, this constructor leaves the collection empty and the type list
            // null.
            if (IsInDesignMode)
            {
                AlternativeTypeList = new List<MaintenanceAttributeLookupViewModel>()
                {
                    new MaintenanceAttributeLookupViewModel(new EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup()
                    {
                        AttributeName = "NATO", AttributeId = "SYST00000001"
                    }, DefaultNavigationContext.DesignContext()),
                    new MaintenanceAttributeLookupViewModel(new EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup()
                    {
                        AttributeName = "SKU",AttributeId = "SYST00000002"
                    }, DefaultNavigationContext.DesignContext()),
                    new MaintenanceAttributeLookupViewModel(new EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup()
                    {
                        AttributeName = "User Defined", AttributeId = "SYST00000003"
                    }, DefaultNavigationContext.DesignContext())
                };

                this.Add(new GenericSpareAlternativePartNumberViewModel(new GenericSpareAlternativePartNumber()
                {
                    MlaId = "SYST00000001",
                    ApnValue = "11"
                },DefaultNavigationContext.DesignContext()));
                this.Add(new GenericSpareAlternativePartNumberViewModel(new GenericSpareAlternativePartNumber()
                {
                    MlaId = "SYST00000002",
                    ApnValue = "15"
                }, DefaultNavigationContext.DesignContext()));
            }
        }

        /// <summary>
        /// Clears the row's dirty state before the base class restores the old values, so a
        /// cancelled edit does not leave the row marked as changed.
        /// </summary>
        protected override void Cancel(GenericSpareAlternativePartNumberViewModel item, IDictionary<string, object> oldValues)
        {
            if (item != null)
            {//normal cancelling of a new item we also cancel the changes on this related item
                item.ClearIsDirty();
            }
            base.Cancel(item, oldValues);
        }

        /// <summary>
        /// Marks the collection busy, replaces the base class's current cancellation token with a
        /// new one and passes it to the call. A cancelled, null or empty result leaves
        /// AlternativeTypeList unchanged.
        /// </summary>
        private async Task GetAlternativeTypeList()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            List<EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup> alternatePartList = null;

            try
            {
                // Only the AlternativeSpareType code is requested, so the list holds only
                // alternative part types.
                List<MaintenanceAttributeLookupCode> ListOfMaintenanceCodes = new List<MaintenanceAttributeLookupCode>()
                    {
                        MaintenanceAttributeLookupCode.AlternativeSpareType
                    };

                alternatePartList = await VMService.DataService.VesselServiceCoreAPI.GetMaintenanceAttributes(ListOfMaintenanceCodes, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (alternatePartList != null && alternatePartList.Any())
            {
                AlternativeTypeList = alternatePartList
                    .Select(x => new MaintenanceAttributeLookupViewModel(x, NavigationContext)).ToList();
            }
        }

        /// <summary>
        /// Revalidates the edited row against the others, then notifies the owner.
        /// </summary>
        protected override void UpdateItem(GenericSpareAlternativePartNumberViewModel item)
        {
            ValidateItem(item, null);
            RaiseValueChanged();
        }

        /// <summary>
        /// The owner is notified before the new row exists. The row starts as not deleted and is
        /// tied to this inventory id.
        /// </summary>
        public override object Create()
        {
            RaiseValueChanged();
            return new GenericSpareAlternativePartNumberViewModel(new GenericSpareAlternativePartNumber()
            {
                IsDeleted = false,
                VivId = _vesselInventoryId
            }, NavigationContext);
        }

        /// <summary>
        /// Returns false for null; otherwise returns the row's own Validate result after its
        /// duplicate flag is set. Only the row passed in gets a new IsDuplicate value. For example,
        /// with two rows sharing an MlaId, validating the second flags it while the first keeps its
        /// earlier flag.
        /// </summary>
        protected override bool ValidateItem(GenericSpareAlternativePartNumberViewModel item, IDictionary<string, object> oldValues)
        {
            if(item != null)
            {
                // A row counts as a duplicate when another row has the same MlaId; rows without
                // an MlaId are skipped.
                item.IsDuplicate = Items.Any(x => !x.Equals(item) && x.MlaId != null && x.MlaId.Equals(item.MlaId));
                return item.Validate();
            }

            return false;
        }

        /// <summary>
        /// Nothing is reloaded; the method returns a completed task and the rows stay as they are.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult((AlternativePartNumberViewModel)null);
        }

        private void RaiseValueChanged()
        {
            if (OnValueChanged != null)
            {
                OnValueChanged();
            }
        }

        /// <summary>
        /// Detaches the owner's callback and empties the type list before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (OnValueChanged != null)
            {
                OnValueChanged = null;
            }

            if (AlternativeTypeList != null)
            {
                AlternativeTypeList.Clear();
                AlternativeTypeList = null;
            }

            base.Cleanup();
        }
    }
}
