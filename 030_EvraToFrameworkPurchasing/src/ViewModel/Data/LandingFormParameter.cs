/*
 * Holds a landing form detail and its item list as change-notifying properties; Cleanup empties
 * the item list and drops both references before base cleanup.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.LandingForm;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class LandingFormParameter : BaseViewModel
    {
        LandingFormDetail _landingFormDetail;
        public LandingFormDetail LandingFormDetail { get => _landingFormDetail; set => Set(() => LandingFormDetail, ref _landingFormDetail, value); }

        List<LandingFormItemDetail> _landingFormItems;
        public List<LandingFormItemDetail> LandingFormItems { get => _landingFormItems; set => Set(() => LandingFormItems, ref _landingFormItems, value); }

        public LandingFormParameter()
        {
        }

        public LandingFormParameter(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        public override void Cleanup()
        {
            // The fields are reset directly, so Set raises no change notification here.
            if (_landingFormDetail != null)
            {
                _landingFormDetail = null;
            }

            if (_landingFormItems != null)
            {
                // Clear empties the list object itself, so any other holder of the same list also
                // sees it empty.
                _landingFormItems.Clear();
                _landingFormItems = null;
            }

            base.Cleanup();
        }
    }
}
