/*
 * Wraps a company detail entity for the VAT report and adds a selection flag. Each real change of
 * the flag is reported to a single callback held in a public delegate field.
 */
using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityFinanceVatReport
{
    public class CoyDetailForVatReportWrapper : BaseEntityWrapper<CoyDetailForVatReport>
    {
        /// <summary>
        /// Holds one handler only. Assigning it replaces any earlier one, and the handler receives
        /// this wrapper.
        /// </summary>
        public Action<CoyDetailForVatReportWrapper> ApplySelectionChanged;

        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // Set returns true only when the value differs, so assigning the same value again
                // does not invoke the callback.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    if (ApplySelectionChanged != null)
                    {
                        ApplySelectionChanged(this);
                    }
                }
            }
        }

        public CoyDetailForVatReportWrapper(CoyDetailForVatReport entity)
            : base(entity, null, false, true)
        {
        }

        public override void Cleanup()
        {
            if(ApplySelectionChanged != null)
            {
                // Dropping the callback detaches the owner, so a later selection change calls
                // nothing.
                ApplySelectionChanged = null;
            }

            base.Cleanup();
        }
    }
}
