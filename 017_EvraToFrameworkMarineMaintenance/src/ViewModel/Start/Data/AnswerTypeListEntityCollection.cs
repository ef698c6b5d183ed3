/*
 * Loads the environmental answer type list from the maintainer service and appends each entry,
 * wrapped in a view model, to this entity collection, holding the busy indicator only during the
 * service call.
 */
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EnvironmentalManagement.ORB_Maintainer;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class AnswerTypeListEntityCollection : BaseEntityCollection<EnvironmentAnswerTypeResponseViewModel>
    {
        public AnswerTypeListEntityCollection(INavigationContext context) : base(context)
        {
        }

        /// <summary>
        /// A cancelled call is swallowed, so result keeps its empty-list starting value and nothing
        /// is added; a null service result also adds nothing.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            var result = new List<EnvironmentAnswerTypeResponse>();
            this.AddIsBusy();
            try
            {
                result = await base.VMService.DataService.MaintainerService.GetEnvManAnwerTypeResponseList(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (result != null)
            {
                this.AddRange(result.Select(x => new EnvironmentAnswerTypeResponseViewModel(x, base.NavigationContext, false)));
            }
        }
    }
}
