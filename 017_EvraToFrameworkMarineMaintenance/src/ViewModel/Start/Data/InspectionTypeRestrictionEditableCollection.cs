/*
 * Editable grid collection of inspection type restriction rows. New rows are blank restrictions
 * that carry the owner's operator-setting callback. Deleting a row flags ItrDeleted and leaves it
 * in Items, so RestrictionCount counts only unflagged rows and is recomputed after deletes,
 * updates and range changes. Validation marks a row as a duplicate when another live row shares
 * its vessel type, restriction type and operator. Each command refresh also runs the owner's
 * callback first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class InspectionTypeRestrictionEditableCollection : BaseEditableCollection<InspectionTypeRestrictionWrapperViewModel>
    {
        #region Private & Public Properties

        #region Private Variables

        /// <summary>
        /// Owner callback, run at the start of every RaiseCommandChanges. It is null for the
        /// design-time constructor and after Cleanup.
        /// </summary>
        private Action _raiseExternalCommandChanges;
        private Action<InspectionTypeRestrictionWrapperViewModel> _setRestrictionOperator;
        private int _restrictionCount;

        #endregion Private Variables

        #region Public Properties

        /// <summary>
        /// Read-only. Only UpdateCount changes it and raises its change notification.
        /// </summary>
        public int RestrictionCount
        {
            get
            {
                return _restrictionCount;
            }
        }

        #endregion Public Properties

        #endregion Private & Public Properties

        #region Constructor

        public InspectionTypeRestrictionEditableCollection(INavigationContext context,
            Action raiseExternalChanges,
            Action<InspectionTypeRestrictionWrapperViewModel> setRestrictionOperator) : base(context)
        {
            _raiseExternalCommandChanges = raiseExternalChanges;
            _setRestrictionOperator = setRestrictionOperator;
        }

        /// <summary>
        /// Design-time constructor. Both callbacks stay null, so Create passes a null operator
        /// callback and no owner callback runs.
        /// </summary>
        public InspectionTypeRestrictionEditableCollection() : base(NavigationContext.DesignContext())
        { }

        #endregion Constructor

        #region Methods

        public void UpdateCount()
        {
            // On an empty or null list the count is reset to zero. Deleting the last row also
            // updates it, because the flagged row is still in Items.
            _restrictionCount = (Items != null) ? Items.Where(x => !x.ItrDeleted).Count() : 0;
            RaisePropertyChanged(() => RestrictionCount);
        }

        #endregion Methods

        #region Overrides

        /// <summary>
        /// The single menu entry runs DeleteCommand, which leads to ExecuteDelete.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>()
                {
                    new MenuItem(){
                        Label = "Remove Restriction",
                        Command = DeleteCommand,
                        Icon = new ResourceIcon("DeleteGeometry"),
                        EllipseSize = 16
                    }
                };
        }

        public override object Create()
        {
            // Only the operator callback is passed to the new row. All other arguments are null.
            return new InspectionTypeRestrictionWrapperViewModel(new Contracts.Custom.Inspections.InspectionTypeRestriction(), NavigationContext, null, null, null, null, _setRestrictionOperator);
        }

        /// <summary>
        /// Loads nothing, so rows are not fetched by this collection.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            await Task.CompletedTask;
        }

        /// <summary>
        /// With no selection nothing happens. Otherwise the row is flagged, selection is cleared
        /// and the count drops, for example from 3 live rows to 2, while the row stays in Items.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (SelectedItem != null)
            {
                SelectedItem.ItrDeleted = true;
                SelectedItem = null;
                UpdateCount();
                RaiseCommandChanges();
            }
        }

        protected override void UpdateItem(InspectionTypeRestrictionWrapperViewModel item)
        {
            UpdateCount();
            RaiseCommandChanges();
        }

        /// <summary>
        /// A null row is invalid. Otherwise the duplicate flag is set first and Validate decides,
        /// so a duplicate can affect the result. For example, rows A and B with the same vessel
        /// type, type and operator make B a duplicate, but not once A is flagged deleted. When
        /// Items is empty the flag is left as it was.
        /// </summary>
        protected override bool ValidateItem(InspectionTypeRestrictionWrapperViewModel restrictionEntity, IDictionary<string, object> oldValues)
        {
            if (restrictionEntity != null)
            {
                if (Items != null && Items.Any())
                {
                    // Two rows with the same vessel type, restriction type and operator are
                    // duplicates. The row is compared with the others, not with itself. Rows
                    // flagged deleted are not compared.
                    restrictionEntity.IsRestrictionDuplicate = Items.Any(x => !x.Equals(restrictionEntity) && !x.ItrDeleted && x.SelectedVesselType == restrictionEntity.SelectedVesselType && x.IalIdRestrictionType == restrictionEntity.IalIdRestrictionType && x.IalIdMathematicalOperator == restrictionEntity.IalIdMathematicalOperator);
                }
                return restrictionEntity.Validate();
            }
            return false;
        }

        /// <summary>
        /// Recounts after rows are added or removed in bulk.
        /// </summary>
        protected override void OnCollectionRangeChanged(System.Collections.Specialized.NotifyCollectionChangedAction action, List<InspectionTypeRestrictionWrapperViewModel> items)
        {
            UpdateCount();
        }

        protected override void RaiseCommandChanges()
        {
            if (_raiseExternalCommandChanges != null)
            {
                _raiseExternalCommandChanges();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Only the row's dirty flag is cleared. The values in oldValues are not applied here.
        /// </summary>
        protected override void Cancel(InspectionTypeRestrictionWrapperViewModel item, IDictionary<string, object> oldValues)
        {
            if (item != null)
            {
                item.ClearIsDirty();
            }
        }

        public override void Cleanup()
        {
            if (_raiseExternalCommandChanges != null)
            {
                _raiseExternalCommandChanges = null;
            }
            if (_setRestrictionOperator != null)
            {
                _setRestrictionOperator = null;
            }
            base.Cleanup();
        }

        #endregion Overrides
    }
}
