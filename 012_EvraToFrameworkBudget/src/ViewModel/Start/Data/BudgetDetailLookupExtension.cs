/*
 * Wraps a lookup entry with a selection flag, an existing-entry flag, checkbox enablement and a
 * posting hierarchy string for binding. When IsSelected actually changes value, it notifies the
 * owner through whichever callback the owner set. Cleanup drops every callback before the base
 * cleanup, so a released entry no longer calls back into its owner.
 */
using System;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.Helper.Data.Interface.GridView;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class BudgetDetailLookupExtension : BaseEntityWrapper<Lookup>
    {
        #region Delegates and Event

        /// <summary>
        /// Owner callbacks; at most one runs for each selection change, in the priority order set
        /// in IsSelected.
        /// </summary>
        public Action<BudgetDetailLookupExtension> ApplySelectionChanged;
        public Action ApplyVesselTypesChanged;
        public Action ApplyManagementTypesChanged;
        public Action ApplyClientNameChanged;

        #endregion

        #region Private Variables

        private bool _isSelected;
        private bool _isExisting;
        private bool _isCheckBoxEnable;
        private string _postingParentHierarchy;

        #endregion

        #region Public Properties
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                // Set returns true only when the value differs, so setting the same value raises
                // no callback.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    // Checked in a fixed order: management types, then vessel types, then client
                    // name, then general selection. If more than one callback is set, only the
                    // first is invoked, and only ApplySelectionChanged receives this entry.
                    if (ApplyManagementTypesChanged != null)
                    {
                        ApplyManagementTypesChanged();
                    }
                    else if (ApplyVesselTypesChanged != null)
                    {
                        ApplyVesselTypesChanged();
                    }
                    else if (ApplyClientNameChanged != null)
                    {
                        ApplyClientNameChanged();
                    }
                    else if (ApplySelectionChanged != null)
                    {
                        ApplySelectionChanged(this);
                    }
                }
            }
        }

        public bool IsExisting
        {
            get
            {
                return _isExisting;
            }
            set
            {
                Set(() => IsExisting, ref _isExisting, value);
            }
        }

        public bool IsCheckBoxEnabled
        {
            get { return _isCheckBoxEnable; }
            set
            {
                Set(() => IsCheckBoxEnabled, ref _isCheckBoxEnable, value);
            }
        }

        public string PostingParentHierarchy
        {
            get { return _postingParentHierarchy; }
            set { Set(() => PostingParentHierarchy, ref _postingParentHierarchy, value); }
        }
        #endregion

        #region ViewModelBase

        public override void Cleanup()
        {
            #region Delegates and Events

            if (ApplyVesselTypesChanged != null)
            {
                ApplyVesselTypesChanged = null;
            }

            if (ApplyManagementTypesChanged != null)
            {
                ApplyManagementTypesChanged = null;
            }

            if (ApplyClientNameChanged != null)
            {
                ApplyClientNameChanged = null;
            }

            if (ApplySelectionChanged != null)
            {
                ApplySelectionChanged = null;
            }

            #endregion

            base.Cleanup();
        }
        #endregion
    }
}
