/*
 * Fetches a crew member's header details by id and wraps them in a CrewPreviewViewModel for
 * display in a dialog. RefreshAsync receives the crew id as its parameter, stores it, and then
 * awaits the fetch. In design mode a fixed preview is built instead. Cleanup releases the preview
 * view model.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels.Summary
{
   public class CrewBasicDetailDialogViewModel : BaseNavigationViewModel
    {
        private string _crewId;
        private CrewPreviewViewModel _crewDetails;
        public CrewPreviewViewModel CrewDetails
        {
            get { return _crewDetails; }
            set
            {
                Set(() => CrewDetails, ref _crewDetails, value);
            }
        }

        public CrewBasicDetailDialogViewModel() : base("Crew Details", "Crew Details", null)
        {
            if (IsInDesignMode)
            {
                CrewDetails = new CrewPreviewViewModel(new CrewPreview()
                {
                     FirstName="Jhon",
                      LastName="Doe",
                       MiddleName="k",
                        Title="Mr",
                         PCN="856476",
                          Rank="Master",
                           Nationality="Indian"
                }, Framework.Common.Services.Default.NavigationContext.DesignContext());
            }
        }

        /// <summary>
        /// Parameters must be extracted before the fetch, because GetCrewDetails reads the stored
        /// id.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            this.ExtractParameters(parameter);
            await this.GetCrewDetails();
        }
        private void ExtractParameters(object parameter)
        {
            // A parameter that is not a string yields null, which the fetch treats like a blank id
            // and skips the service call.
            _crewId = parameter as string;
        }
       private async Task GetCrewDetails()
        {
            #region Source data


            // The token passed to the service lets a later call cancel this fetch.
            CancellationToken token = CreateCurrentCancelationToken();

          
            CrewPreview data = null;
            this.AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_crewId))
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewHeaderDetailById(_crewId, token);


            }
            catch (OperationCanceledException)
            {
                //Operation cancelled
            }
            finally
            {
                // Busy is removed in finally, so it is undone on success, cancellation or any
                // other exception.
                this.RemoveIsBusy();
            }

            // When nothing arrives (blank id, cancellation or a null result), the previous
            // CrewDetails stays in place.
            if (data != null)
            {
                CrewDetails = new CrewPreviewViewModel(data, this.NavigationContext, false);
            }
            #endregion


        }
        public override void Cleanup()
        {
            // Cleans up the preview view model before dropping the reference to it.
            if (_crewDetails != null)
            {
                _crewDetails.Cleanup();
                _crewDetails = null;
            }

        }
    }
}
