/*
 * Keeps an editable list of certificate restriction rows, where removing a row only flags it as
 * deleted and a count of unflagged rows is kept in step. Deleting a row, updating a row and range
 * changes to the collection each recompute that count. Deleting and updating also raise command
 * state again, calling an optional external callback first. Validation marks a row as a duplicate
 * of another live row before running the row's own checks. Refresh does nothing, so rows must
 * reach the base collection by another route.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using System.Collections.Specialized;
using System.Linq;
using System.Linq.Expressions;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class VesselTypeRestrictionList : BaseEditableCollection<CertificateRestrictionWrapperViewModel>
    {
        public VesselTypeRestrictionList(INavigationContext context) : base(context)
        {
        }

        /// <summary>
        /// The parameterless constructor builds the list with a design-time navigation context.
        /// </summary>
        public VesselTypeRestrictionList() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }

        /// <summary>
        /// External action to be performed. For ex. edit Certificate/Restriction
        /// </summary>
        public Action RaiseExternalCommandChanges;

        #region Properties

        /// <summary>
        /// Stores number of restriction count.
        /// </summary>
        private int _restrictionCount;

        public int RestrictionCount
        {
            get
            {
                return _restrictionCount;
            }
        }

        #endregion
        #region methods

        /// <summary>
        /// Get the count of restriction.
        /// </summary>
        private void UpdateCount()
        {
            // When Items is null or empty, nothing is recomputed or raised, so RestrictionCount
            // keeps its last value even after the collection is emptied.
            if (Items != null && Items.Any())
            {
                // A null flag counts as live; for example, three rows with one flagged true give a
                // count of 2.
                _restrictionCount = Items.Where(x => x.CrtRestDelete == null || x.CrtRestDelete == false).Count();
                RaisePropertyChanged(() => RestrictionCount);
            }
        }
        #endregion
        protected override List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>
            {
                new MenuItem()
                {
                    Label = "Remove Restriction",
                    Command = DeleteCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16
                }
            };
        }

        public override async Task RefreshItems(CancellationToken token)
        {
        }

        public override object Create()
        {
            // A new row wraps an empty restriction details object and passes null as the third
            // argument.
            return new CertificateRestrictionWrapperViewModel(new VesselCertificateRestrictionDetails(), NavigationContext, null);
        }

        /// <summary>
        /// Set CrtRestDelete to true. Hide it from UI.
        /// Update the items in bd when save is clicked.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (SelectedItem != null)
            {
                // The row stays in Items, which is why the count and duplicate checks must skip
                // flagged rows.
                SelectedItem.CrtRestDelete = true;
                // Selection moves to the first live row; if none remains, FirstOrDefault gives
                // null and nothing is selected.
                SelectedItem = null;
                if (Items != null && Items.Any())
                {
                    SelectedItem = Items.FirstOrDefault(x => x.CrtRestDelete == null || x.CrtRestDelete == false);
                }
                UpdateCount();
                RaiseCommandChanges();
            }
        }

        protected override void UpdateItem(CertificateRestrictionWrapperViewModel item)
        {
            UpdateCount();
            RaiseCommandChanges();
        }

        protected override bool ValidateItem(CertificateRestrictionWrapperViewModel certificateMasterEntity, IDictionary<string, object> oldValues)
        {
            // A null row always fails validation.
            if (certificateMasterEntity != null)
            {
                // With no items, IsRestrictionDuplicate is left unchanged from its previous value.
                if (Items != null && Items.Any())
                {
                    // Duplicate means another item with the same vessel type, restriction id and
                    // operator. Flagged items are skipped, so a soft-deleted row does not mark a
                    // new one as a duplicate.
                    certificateMasterEntity.IsRestrictionDuplicate = Items.Any(x =>
                        !x.Equals(certificateMasterEntity) && (x.CrtRestDelete == null || x.CrtRestDelete == false)
                        && x.SelectedVesselType == certificateMasterEntity.SelectedVesselType && x.CrtRstId == certificateMasterEntity.CrtRstId
                        && x.SelectedOperator == certificateMasterEntity.SelectedOperator);
                }
                return certificateMasterEntity.Validate();
            }
            return false;
        }

        protected override void OnCollectionRangeChanged(NotifyCollectionChangedAction action, List<CertificateRestrictionWrapperViewModel> items)
        {
            // The count is refreshed for every range action, but command state is not raised here.
            UpdateCount();
        }

        protected override void RaiseCommandChanges()
        {
            // The external callback runs before the base class raises its own command changes.
            if (RaiseExternalCommandChanges != null)
            {
                RaiseExternalCommandChanges();
            }
            base.RaiseCommandChanges();
        }

        protected override void Cancel(CertificateRestrictionWrapperViewModel item, IDictionary<string, object> oldValues)
        {
            // Cancel only clears the row's dirty flag; oldValues is not used to restore earlier
            // values.
            item?.ClearIsDirty();
        }

        public override void Cleanup()
        {
            // Dropping the callback means the list no longer calls it once cleanup has run.
            if (RaiseExternalCommandChanges != null)
            {
                RaiseExternalCommandChanges = null;
            }
            base.Cleanup();
        }

    }
}
