/*
 * Holds the editable list of alternate-number rows for one component and keeps a change callback
 * informed as rows are created, updated or deleted. The constructor wraps each supplied detail in
 * a row view model, and new rows made by Create are tied to the same component id. Before each row
 * is validated, it is flagged as a duplicate when another row has the same alternate number.
 * Deleting a row that has a CadId only marks it deleted, while other rows are taken out of the
 * list. Cleanup drops the callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Module.ViewModelBase.PMSLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentMaintainer.AddEditComponent
{
    public class GenericComponentAlternateDetailEditableCollection : BaseEditableCollection<GenericComponentAlternateDetailViewModel>
    {
        public System.Action OnValueChanged;
        /// <summary>
        /// Copied into PtrId of every row made by Create.
        /// </summary>
        string _componentId;

        public GenericComponentAlternateDetailEditableCollection(INavigationContext context, List<GenericComponentAlternateDetail> alternateNumberDetails, string componentId) : base(context)
        {
            _componentId = componentId;

            // A null or empty list leaves the collection empty.
            if (alternateNumberDetails != null && alternateNumberDetails.Any())
            {
                AddRange(alternateNumberDetails.Select(x => new GenericComponentAlternateDetailViewModel(x, context)));
            }
        }
        public GenericComponentAlternateDetailEditableCollection() : base(global::EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // Two sample rows are added only when running in design mode.
            if (IsInDesignMode)
            {
                var context = global::EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();

                Add(new GenericComponentAlternateDetailViewModel(new GenericComponentAlternateDetail
                {
                    MlaIdAlternativeNumber = "SYST00000001",
                    AlternateDescription = "11"
                }, context));
                Add(new GenericComponentAlternateDetailViewModel(new GenericComponentAlternateDetail
                {
                    MlaIdAlternativeNumber = "SYST00000002",
                    AlternateDescription = "15"
                }, context));
            }
        }
        protected override void Cancel(GenericComponentAlternateDetailViewModel item, IDictionary<string, object> oldValues)
        {
            if (item != null)
            {
                // The row's dirty flag is cleared before the base cancel runs.
                item.ClearIsDirty();
            }

            base.Cancel(item, oldValues);
        }
        protected override void UpdateItem(GenericComponentAlternateDetailViewModel item)
        {
            // Passing null old values runs the same duplicate check and validation as
            // ValidateItem.
            ValidateItem(item, null);
            RaiseValueChanged();
        }
        public override object Create()
        {
            // The callback fires before the new row is returned, so listeners are told before the
            // row exists in the list.
            RaiseValueChanged();

            return new GenericComponentAlternateDetailViewModel(new GenericComponentAlternateDetail { IsDeleted = false, PtrId = _componentId }, NavigationContext);
        }
        protected override bool ValidateItem(GenericComponentAlternateDetailViewModel item, IDictionary<string, object> oldValues)
        {
            if (item != null)
            {
                // Duplicates are found by comparing alternate numbers against every other row,
                // using Equals so a row never matches itself; another row with no number is
                // skipped.
                bool duplicate = Items.Any(x => !x.Equals(item) && x.MlaIdAlternativeNumber != null && x.MlaIdAlternativeNumber.Equals(item.MlaIdAlternativeNumber));
                // The duplicate flag is set on the row before its own Validate result is returned.
                item.IsDuplicate = duplicate;

                return item.Validate();
            }

            // A null row never passes.
            return false;
        }
        public override Task RefreshItems(CancellationToken token)
        {
            // Finishes at once with no work, so rows come only from the constructor and later
            // edits.
            return Task.FromResult((GenericComponentAlternateDetailViewModel)null);
        }
        protected override void ExecuteDelete()
        {
            if (SelectedItem != null)
            {
                // A row with a CadId stays in the list with IsDeleted set, so the delete is kept;
                // a row without one is simply removed.
                if (!string.IsNullOrWhiteSpace(SelectedItem.CadId))
                {
                    SelectedItem.IsDeleted = true;
                }
                else
                {
                    Remove(SelectedItem);
                }

                // The collection is marked dirty in both cases.
                AddIsDirty();
            }
        }
        void RaiseValueChanged()
        {
            if (OnValueChanged != null)
            {
                OnValueChanged();
            }
        }
        public override void Cleanup()
        {
            // Dropping the callback stops this collection from calling back into whoever
            // subscribed.
            if (OnValueChanged != null)
            {
                OnValueChanged = null;
            }
            base.Cleanup();
        }
    }
}
