/*
 * Loads the additional-details library entries for one answer type from the maintainer service as
 * view models. Refresh fetches only when AnswerTypeId holds a non-blank value. Cleanup clears that
 * id before running the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EnvironmentalManagement.ORB_Maintainer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class MappedAdditionalDetailsLibraryEntityCollection : BaseEntityCollection<EnvironmentAdditionalDetailsLibraryResponseViewModel>
    {
        /// <summary>
        /// Plain field with no change notification; set it before Refresh runs, since a null or
        /// whitespace value skips the fetch entirely.
        /// </summary>
        public string AnswerTypeId;
        public MappedAdditionalDetailsLibraryEntityCollection(INavigationContext context) : base(context)
        {

        }

        protected override async Task Refresh(CancellationToken token)
        {
            // Empty by default so a cancelled call adds nothing; any other exception propagates
            // after RemoveIsBusy runs in the finally block.
            List<EnvironmentAdditionalDetailsLibraryResponse> result = new List<EnvironmentAdditionalDetailsLibraryResponse>();
            if (!string.IsNullOrWhiteSpace(AnswerTypeId))
            {
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.MaintainerService.GetMappedAdditionalDetailsAnswerTypeList(AnswerTypeId, token);
                }
                catch (OperationCanceledException)
                {
                    //cancel does nothing
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A null result from the service is skipped rather than added.
                if (result != null)
                {
                    AddRange(result.Select(x => new EnvironmentAdditionalDetailsLibraryResponseViewModel(x, NavigationContext, false)));
                }
            }
        }

        public override void Cleanup()
        {
            AnswerTypeId = null;
            base.Cleanup();
        }
    }
}
