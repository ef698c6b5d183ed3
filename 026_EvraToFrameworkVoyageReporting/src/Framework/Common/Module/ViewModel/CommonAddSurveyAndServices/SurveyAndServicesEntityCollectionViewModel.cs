using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.CommonAddSurveyAndServices
{
    /// <summary>
    /// The surveys and services planned for one vessel, read from the vessel service, to pick one
    /// from; deleted ones are left out.
    /// </summary>
    public class SurveyAndServicesEntityCollectionViewModel : BaseEntityCollection<VesselDryDockIwsdetailViewModel>
    {
        private readonly string _vesselId;

        /// <summary>
        /// Called on every selection change, before the base handling runs.
        /// </summary>
        public Action OnSelected;

        /// <summary>
        /// isSelectionOnly: the list is opened only to pick a survey or service; it reads the same
        /// list either way.
        /// </summary>
        public SurveyAndServicesEntityCollectionViewModel(INavigationContext context, string vesselId, bool isSelectionOnly)
            : base(context)
        {
            _vesselId = vesselId;
        }

        protected override async Task Refresh(CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(_vesselId))
            {
                return;
            }

            var result = await VMService.DataService.VesselServiceCoreAPI.GetVesselDryDockIwsdetail(_vesselId, token);
            if (result != null)
            {
                AddRange(result.Where(x => x.VdiDeleted != true).Select(x => new VesselDryDockIwsdetailViewModel(x, NavigationContext, false)).ToList());
            }
        }

        protected override void OnSelectedItemChanged()
        {
            OnSelected?.Invoke();
            base.OnSelectedItemChanged();
        }

        public override void Cleanup()
        {
            OnSelected = null;
            base.Cleanup();
        }
    }
}
