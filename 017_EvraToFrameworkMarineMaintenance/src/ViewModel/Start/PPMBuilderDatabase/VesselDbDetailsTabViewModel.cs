/*
 * Runs the details tab for the selected database record. Refresh sets IsDatabaseForPPM from the
 * current Parameter, replaces the cancellation token and starts two loads that share the token.
 * One load fetches the vessel details by vessel and database id. The other fetches the reference
 * vessel list, but only for the Marine PMS database type. Each load marks the view busy around its
 * service call, swallows cancellation and falls back to an empty view model or an empty
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VesselDatabaseMaintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase
{
    public class VesselDbDetailsTabViewModel : TabItemViewModel<VesDatabaseMaintainerListDetailResponseViewModel>
    {
        /// <summary>
        /// True only when Parameter.DatabaseTypeId equals the key of MarinePmsDatabase; this is the
        /// same test that gates the reference vessel load.
        /// </summary>
        private bool _isDatabaseForPPM;

        public bool IsDatabaseForPPM
        {
            get { return _isDatabaseForPPM; }
            set { Set(() => IsDatabaseForPPM, ref _isDatabaseForPPM, value); }
        }

        private VesDatabaseMaintainerDetailsResponseViewModel _vesselDetails;
        public VesDatabaseMaintainerDetailsResponseViewModel VesselDetails
        {
            get { return _vesselDetails; }
            set { Set(() => VesselDetails, ref _vesselDetails, value); }
        }

        /// <summary>
        /// Replaced as a whole on each load rather than edited in place. A record of another
        /// database type skips that load, so the collection from the previous record stays.
        /// </summary>
        private SpecialisedObservableCollection<VesDatabaseMaintainerDetailsResponseViewModel> _vesselList;
        public SpecialisedObservableCollection<VesDatabaseMaintainerDetailsResponseViewModel> VesselList
        {
            get { return _vesselList; }
            set { Set(() => VesselList, ref _vesselList, value); }
        }

        #region Constructors

        public VesselDbDetailsTabViewModel(INavigationContext context)
            : base(context, "DETAILS", true)
        {
        }

        /// <summary>
        /// Designer constructor that fills VesselDetails with a sample record.
        /// </summary>
        public VesselDbDetailsTabViewModel()
            : base(NavigationContext.DesignContext(), "DETAILS", true)
        {
            if (IsInDesignMode)
            {
                VesselDetails = new VesDatabaseMaintainerDetailsResponseViewModel(new VesDatabaseMaintainerDetailsResponse
                {
                    VesselName = "Demo Vessel Two",
                    IMO = "\u00A082014803",
                    Client = "Example Shipping Company",
                    ManagementType = "Full Management",
                    ManagementStartDate = DateTime.Now,
                    LinkedServer = "srv-demo01.example",
                    Flag = "Australia",
                    VesselStatus = "In Management",
                    SsVersion = "2.0.27.418"
                }, NavigationContext);
            }
        }

        #endregion Constructors

        /// <summary>
        /// Reads the Parameter property rather than the argument; a null Parameter gives false.
        /// </summary>
        public override void Refresh(VesDatabaseMaintainerListDetailResponseViewModel parameter)
        {
            IsDatabaseForPPM = this.Parameter != null && string.Equals(this.Parameter.DatabaseTypeId, EnumsHelper.GetKeyValue(VESDatabaseTypeEnum.MarinePmsDatabase));

            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            // The combined task is not awaited, so Refresh returns while both loads run, and the
            // view sees their results through property change notifications.
            Task.WhenAll(
                GetVesselDetailsAsync(token),
                GetReferenceVesselsDetailsAsync(token)
                );
        }

        /// <summary>
        /// The service is called only when Parameter is set and both Ves_Id and VDD_ID are
        /// non-blank.
        /// </summary>
        private async Task GetVesselDetailsAsync(System.Threading.CancellationToken token)
        {
            VesDatabaseMaintainerDetailsResponse result = null;

            if (Parameter != null && !string.IsNullOrWhiteSpace(this.Parameter.Ves_Id) && !string.IsNullOrWhiteSpace(this.Parameter.VDD_ID))
            {
                AddIsBusy();

                try
                {
                    result = await VMService.DataService.PMSLibraryService.GetVesDbVesselDetailsById(this.Parameter.Ves_Id, this.Parameter.VDD_ID, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // A skipped call, a cancelled call or a null reply all produce an empty view model, so
            // details from a previous record never stay on screen. For example, a blank VDD_ID
            // leaves result null and yields the empty model.
            if (result != null)
            {
                VesselDetails = new VesDatabaseMaintainerDetailsResponseViewModel(result, NavigationContext);
            }
            else
            {
                VesselDetails = new VesDatabaseMaintainerDetailsResponseViewModel(NavigationContext);
            }
        }

        private async Task GetReferenceVesselsDetailsAsync(System.Threading.CancellationToken token)
        {
            // If above the database is not for marine no need to call the below reference list call.
            if (this.Parameter != null && string.Equals(this.Parameter.DatabaseTypeId, EnumsHelper.GetKeyValue(VESDatabaseTypeEnum.MarinePmsDatabase)))
            {
                List<VesDatabaseMaintainerDetailsResponse> result = null;
                // With a blank VDD_ID no call is made, result stays null, and the list becomes
                // empty.
                if (!string.IsNullOrWhiteSpace(this.Parameter.VDD_ID))
                {
                    AddIsBusy();

                    try
                    {
                        result = await VMService.DataService.PMSLibraryService.GetVesDbReferenceVesselList(this.Parameter.VDD_ID, token);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }

                // Both a null result and an empty list lead to an empty collection rather than
                // null, so bindings always have a collection to show.
                if (result != null && result.Any())
                {
                    VesselList = new SpecialisedObservableCollection<VesDatabaseMaintainerDetailsResponseViewModel>(NavigationContext, result.Select(x => new VesDatabaseMaintainerDetailsResponseViewModel(x, NavigationContext)));
                }
                else
                {
                    VesselList = new SpecialisedObservableCollection<VesDatabaseMaintainerDetailsResponseViewModel>(NavigationContext);
                }
            }
        }

        /// <summary>
        /// Cleans up and nulls both child objects before base.Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselDetails != null)
            {
                _vesselDetails.Cleanup();
                _vesselDetails = null;
            }

            if (_vesselList != null)
            {
                _vesselList.Cleanup();
                _vesselList = null;
            }

            base.Cleanup();
        }
    }
}
