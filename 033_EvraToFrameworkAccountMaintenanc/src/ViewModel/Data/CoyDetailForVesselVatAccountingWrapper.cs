/*
 * Wraps a CoyDetailForVatReport entity for a list where rows can be ticked. It adds an IsSelected
 * flag that calls back through ApplySelectionChanged whenever the flag actually changes, so an
 * owner can react to each row's selection without watching every row. Cleanup drops that callback
 * before the base cleanup.
 */
using EvraTo.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using Telerik.Windows.Documents.Spreadsheet.Model;
using System;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Utilities;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using System.Windows;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class CoyDetailForVesselVatAccountingWrapper : BaseEntityWrapper<CoyDetailForVatReport>
    {
        #region Events
        /// <summary>
        /// Set by the owner, and receives the wrapper whose selection changed. It stays null unless
        /// assigned, and while it is null a selection change notifies no one.
        /// </summary>
        public Action<CoyDetailForVesselVatAccountingWrapper> ApplySelectionChanged;
        #endregion
        #region Variables
        private bool _isSelected;
        #endregion

        #region Properties
        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                // The callback runs only when Set reports a new value, so assigning the same value
                // twice raises it once.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    if (ApplySelectionChanged != null)
                    {
                        ApplySelectionChanged(this);
                    }
                }
            }
        }
        #endregion
        #region Overridden Methods
        public CoyDetailForVesselVatAccountingWrapper(CoyDetailForVatReport entity) : base(entity, null, false, true)
        {
        }
        
        public override void Cleanup()
        {
            if (ApplySelectionChanged != null)
            {
                // Clearing it releases the reference to the owner's handler, so a cleaned-up row
                // can no longer call it.
                ApplySelectionChanged = null;
            }

            base.Cleanup();
        }
        #endregion
    }

}
