/*
 * A grid column view model for assumption rows that holds a rank id, vessel type id, invoice type,
 * percentage and a selection flag. It reports edits to its owner through ApplyValueChangedAction.
 * IsSelected and Percentage are the only properties that react to edits: when their value really
 * changes they call AddIsDirty, but only once IsInitialised is true, and they fire the callback
 * either way. This lets values loaded before IsInitialised is set fill the column without counting
 * as user edits. Cleanup drops the callback before the base cleanup runs, so the owner is no
 * longer reached through it.
 */
using System;

using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class AssumptionGenericColumn : GenericColumn
    {
        #region Fields       
        /// <summary>
        /// Assigned by the owner and invoked after IsSelected or Percentage changes; a null value
        /// just skips the notification.
        /// </summary>
        public Action ApplyValueChangedAction;
        string _id;
        string _rowIdentifier;
        /// <summary>
        /// Gate for dirty tracking: while false, changes to IsSelected and Percentage still raise
        /// ApplyValueChangedAction but do not call AddIsDirty, so the owner should set it only
        /// after loading initial values.
        /// </summary>
        bool _isInitialised;
        bool _isSelected;
        string _rankId;
        string _vesselTypeId;
        decimal? _percentage;
        int? _invoiceType;
        public bool IsNewlyAdded;
        #endregion

        #region Properties

        public string Id
        {
            get { return _id; }
            set { Set(() => Id, ref _id, value); }
        }

        public string RowIdentifier
        {
            get { return _rowIdentifier; }
            set { Set(() => RowIdentifier, ref _rowIdentifier, value); }
        }

        public bool IsInitialised
        {
            get { return _isInitialised; }
            set { Set(() => IsInitialised, ref _isInitialised, value); }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // Both steps run only when Set reports a change, so assigning the current value
                // again neither calls AddIsDirty nor fires the callback.
                if(Set(() => IsSelected, ref _isSelected, value))
                {
                    if (IsInitialised)
                    {
                        AddIsDirty();
                    }

                    if (ApplyValueChangedAction != null)
                    {
                        ApplyValueChangedAction();
                    }
                }
            }
        }

        public string RankId
        {
            get { return _rankId; }
            set { Set(() => RankId, ref _rankId, value); }
        }

        public string VesselTypeId
        {
            get { return _vesselTypeId; }
            set { Set(() => VesselTypeId, ref _vesselTypeId, value); }
        }

        public decimal? Percentage
        {
            get { return _percentage; }
            set
            {
                // Same rule as IsSelected: going from null to 10 fires the callback once, and a
                // second assignment of 10 does nothing.
                if (Set(() => Percentage, ref _percentage, value))
                {
                    if (IsInitialised)
                    {
                        AddIsDirty();
                    }

                    if (ApplyValueChangedAction != null)
                    {
                        ApplyValueChangedAction();
                    }
                }
            }
        }

        public int? InvoiceType
        {
            get { return _invoiceType; }
            set { Set(() => InvoiceType, ref _invoiceType, value); }
        }
        #endregion

        #region Constructor
        public AssumptionGenericColumn(INavigationContext navigationContext)
            :base(navigationContext)
        {

        }
        #endregion

        #region Overriden Methods

        /// <summary>
        /// Clearing the callback first means nothing the base cleanup triggers can reach the owner
        /// through this column.
        /// </summary>
        public override void Cleanup()
        {
            if (ApplyValueChangedAction != null)
            {
                ApplyValueChangedAction = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
