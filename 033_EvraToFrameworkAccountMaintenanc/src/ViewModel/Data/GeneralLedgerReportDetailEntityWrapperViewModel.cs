/*
 * Wraps a general ledger report definition detail entity and exposes its spacing and page-break
 * settings as four bindable flags. The constructor passes the entity to the base wrapper and then
 * reads the entity once. Each flag becomes true only when the matching field's text form is "1";
 * otherwise it stays false. The flag setters only update the local fields and raise change
 * notifications, so changing a flag does not alter the entity.
 */
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class GeneralLedgerReportDetailEntityWrapperViewModel : BaseEntityWrapper<GeneralLedgerReportDefinitionDetailEntity>
    {
        #region properties

        bool _isSpaceBefore;
        bool _isSapceAfter;
        bool _isPageBreakBefore;
        bool _isPageBreakAfter;

        public bool IsSpaceBefore
        {
            get { return _isSpaceBefore; }
            set
            {
                Set(() => IsSpaceBefore, ref _isSpaceBefore, value);
            }
        }

        public bool IsSpaceAfter
        {
            get { return _isSapceAfter; }
            set
            {
                Set(() => IsSpaceAfter, ref _isSapceAfter, value);
            }
        }

        public bool IsPageBreakBefore
        {
            get { return _isPageBreakBefore; }
            set
            {
                Set(() => IsPageBreakBefore, ref _isPageBreakBefore, value);
            }
        }

        public bool IsPageBreakAfter
        {
            get { return _isPageBreakAfter; }
            set
            {
                Set(() => IsPageBreakAfter, ref _isPageBreakAfter, value);
            }
        }
       
        #endregion
        #region ctor

        public GeneralLedgerReportDetailEntityWrapperViewModel(GeneralLedgerReportDefinitionDetailEntity entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, true)
        {
            // Runs after the base constructor has stored the entity, so Entity can be read here.
            OnInitialised();

        }
       
        #endregion

        private void OnInitialised()
        {
            // Nullable fields are checked with HasValue first. A value of 1 sets the flag, while
            // 0, 2 or no value leaves it false.
            if (Entity.RddSpaceBefore.HasValue && Entity.RddSpaceBefore.Value.ToString() == "1")
            {
                IsSpaceBefore = true;
            }
            if (Entity.RddSpaceAfter.HasValue && Entity.RddSpaceAfter.Value.ToString() == "1")
            {
                IsSpaceAfter = true;
            }
            // The page fields are compared through their text form without a HasValue check, and
            // only a value that prints as "1" sets the flag.
            if (Entity.RddPageBefore.ToString() == "1")
            {
                IsPageBreakBefore = true;
            }
            if (Entity.RddPageAfter.ToString() == "1")
            {
                IsPageBreakAfter = true;
            }
        }

    }
}
