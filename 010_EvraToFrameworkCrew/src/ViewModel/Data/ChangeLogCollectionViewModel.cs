/*
 * Loads change-log entries for a request from the compliance API and exposes each one as a
 * ChangeLogResponseViewModel in this observable collection. FetchLogDetailsAsync resets the
 * collection and shows the busy state around the call. It appends the results only after the call
 * has finished.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew.Generated;
using GalaSoft.MvvmLight.CommandWpf;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using GalaSoft.MvvmLight.Ioc;
using System.Linq;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class ChangeLogCollectionViewModel : SpecialisedObservableCollection<ChangeLogResponseViewModel>
    {
        #region Constructors overload
        #region Constructor
        public ChangeLogCollectionViewModel(INavigationContext navigationContext)
            :
               base(navigationContext)
        {

        }
        #endregion Constructor
        #endregion Constructors overload

        #region Code not to be replaced

        public async Task FetchLogDetailsAsync(GetChangeLogRequest request)
        {
            // Reset runs before the request is sent, so a cancelled, null or empty result adds
            // nothing after it.
            Reset();

            List<Framework.Common.DataServiceContracts.Custom.Crew.ChangeLogResponse> result = null;
            AddIsBusy();
            try
            {
                // A cancellation is swallowed below and leaves result null. Any other exception
                // still passes through the finally block, which clears the busy state before the
                // exception leaves this method.
                result = await VMService.DataService.ComplianceAPI.GetChangeLog(request, GetCurrentCancellationToken());
            }
            catch (System.OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                this.AddRange(result.Select((x=> new ChangeLogResponseViewModel(x, NavigationContext))));
            }
        }


        #endregion Code not to be replaced
    }
}
