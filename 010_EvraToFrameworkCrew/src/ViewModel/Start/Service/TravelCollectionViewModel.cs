/*
 * Lists the travel records of the crew member whose id is given at construction and drives the
 * actions on them. Refresh fetches the records through GetTravelDetails. A registered message
 * handler reloads the list whenever a travel detail in the same navigation context changes. Edit
 * and View both open the add/edit travel dialog with a parameter built from the selected record,
 * and Delete defers to the selected record itself. The context menu offers only the actions the
 * user's security keys permit, and Cleanup unregisters the handler.
 */
#region Using

using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Linq;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using System.Threading;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using TravelType = EvraTo.DataServices.Shared.Enumerations.Crew.TravelType;

#endregion

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public class TravelCollectionViewModel : BaseEntityCollection<CrewTravelDetailViewModel>
    {
        #region Fields

        /// <summary>
        /// Set once at construction. When it is blank, GetTravelDetails does nothing and the list
        /// keeps its current contents.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Created lazily by the ViewTravelCommand getter and dropped in Cleanup.
        /// </summary>
        private RelayCommand _viewTravelCommand;

        #endregion

        #region Methods

        /// <summary>
        /// Construction
        /// </summary>
        public TravelCollectionViewModel(INavigationContext context, string crewId)
            : base(context)
        {
            _crewId = crewId;
            // Paired with the Unregister in Cleanup, so travel changes stop triggering reloads
            // once this view model is cleaned up.
            Messenger.Default.Register<EntityChangedMessage<CrewTravelDetailMainViewModel>>(this, RefreshTravelDetails);
        }

        private async Task GetTravelDetails(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                List<CrewTravelDetailViewModel> travelDetailList = new List<CrewTravelDetailViewModel>();
                List<CrewTravelDetail> travelDetails = null;
                AddIsBusy();
                try
                {
                    // A cancellation is swallowed, leaving travelDetails null, so the list is
                    // cleared and the selection becomes null. Any other exception leaves the
                    // method before the list is cleared.
                    travelDetails = await VMService.DataService.CrewingDataserviceAPI.GetTravelDetailsByCrewId(_crewId, token);
                }
                catch (System.OperationCanceledException) { }

                // The old records are removed first, and the selection is set just before the new
                // records are added on the following lines.
                this.Clear();
                if (travelDetails != null && travelDetails.Any())
                {
                    travelDetailList = travelDetails.Select(x => new CrewTravelDetailViewModel(x, NavigationContext, false)).ToList();
                    this.SelectedItem =travelDetailList.FirstOrDefault();
                } else
                {
                    this.SelectedItem = null;
                }
                 this.AddRange(travelDetailList);  
                RemoveIsBusy();             
            }
        }

        /// <summary>
        /// Builds the dialog parameter from the selected record: lineup, vessel, rank and contract
        /// data at the top level, plus a passenger list holding one line for this crew member.
        /// Returns null when nothing is selected.
        /// </summary>
        private CrewTravelParameter GetTravelParameter()
        {
            if (this.SelectedItem != null)
            {
                var crewParam = new CrewTravelParameter();

                crewParam.LineupId = this.SelectedItem.LineupId;
                crewParam.VesselName = this.SelectedItem.VesselName;
                crewParam.Rank = this.SelectedItem.RankDescription;
                crewParam.JoiningDate = this.SelectedItem.JoiningDate;
                crewParam.ContractLength = this.SelectedItem.ContractDays;
                crewParam.ContractLengthUnit = this.SelectedItem.ContractLengthUnit;
                crewParam.PassengerList = new SpecialisedObservableCollection<CrewTravelParameter>();
                CrewTravelParameter passengerLine = new CrewTravelParameter();
                passengerLine.CrewId = _crewId;
                passengerLine.CrewServiceId = this.SelectedItem.ServiceId;
                passengerLine.CrewFirstName = this.SelectedItem.CrewFirstName;
                passengerLine.CrewMiddleName = this.SelectedItem.CrewMiddleName;
                passengerLine.CrewLastName = this.SelectedItem.CrewLastName;
                // IsCrewOnsigner has three states: true gives the OnSigner type and false gives
                // the OffSigner type, each with a key and description from the cached enum
                // metadata. Null leaves both fields null.
                if (this.SelectedItem.IsCrewOnsigner.HasValue)
                {

                    if (this.SelectedItem.IsCrewOnsigner.Value)
                    {
                        passengerLine.CrewType = TravelType.OnSigner.GetCachedDescription();
                        passengerLine.CrewTypeId = TravelType.OnSigner.GetCachedKey();
                    }
                    else if (!this.SelectedItem.IsCrewOnsigner.Value)
                    {
                        passengerLine.CrewType = TravelType.OffSigner.GetCachedDescription();
                        passengerLine.CrewTypeId = TravelType.OffSigner.GetCachedKey();
                    }
                }
                else
                {
                    passengerLine.CrewType = null;
                    passengerLine.CrewTypeId = null;
                }
                passengerLine.Rank = this.SelectedItem.CrewPersonalRank;
                passengerLine.Nationality = this.SelectedItem.Nationality;
                crewParam.PassengerList.Add(passengerLine);

                return crewParam;
            }
            return null;
        }

        /// <summary>
        /// Messenger callbacks return void, so the reload is awaited here. Only changes sent for
        /// this screen's navigation context ID reload the list; those from other contexts are
        /// ignored.
        /// </summary>
        private async void RefreshTravelDetails(EntityChangedMessage<CrewTravelDetailMainViewModel> message)
        {
            if (message != null && message.ContextId == NavigationContext.ID)
            {
                await Refresh(CreateCurrentCancelationToken());
            }
        }

        #region Commands

        /// <summary>
        /// Re-evaluated whenever RaiseCommandChanges runs, so View is enabled only while a record
        /// is selected.
        /// </summary>
        private bool CanViewTravel()
        {
            return SelectedItem != null;
        }

        private void ViewTravel()
        {
            if (SelectedItem != null)
            {
                var crewParam = GetTravelParameter();
                var crewSeviceId = SelectedItem != null ? SelectedItem.ServiceId : null;
                // Same navigation as ExecuteEdit, except that the fifth argument is true here and
                // false there.
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditTravelDialogView(NavigationContext, crewParam, SelectedItem.TravelId, true, true, crewSeviceId, null);
            }
        }

        #endregion

        /// <summary>
        /// ViewTravelCommand
        /// </summary>
        public RelayCommand ViewTravelCommand
        {
            // Built once on first access and then reused until Cleanup.
            get { return _viewTravelCommand ?? (_viewTravelCommand = new RelayCommand(ViewTravel, CanViewTravel)); }
        }

        #endregion

        #region Context Menu
        /// <summary>
        /// Initialises associate context menu items
        /// </summary>
        /// <returns></returns>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            var menuItems = new List<MenuItem>();

            // The items appear in the order Edit, Delete, View, and each is added only when its
            // security key grants permission. With no permissions the menu is an empty list.
            if (VMService.ModuleService.GetSecurityKey("Crew", "73874FCF-412C-4658-9E08-2D56332A9A06").Permission)
            {
                menuItems.Add(new MenuItem()
                {
                    Label = "Edit",
                    Command = EditCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                    EllipseSize = 15
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "B7909D5B-A169-4BB6-B56D-41FC3909AAA5").Permission)
            {
                menuItems.Add(new MenuItem()
                {
                    Label = "Delete",
                    Command = DeleteCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "CA0E3B40-EC8E-4E82-B23C-8025D493E001").Permission)
            {
                menuItems.Add(new MenuItem()
                {
                    Label = "View",
                    Command = ViewTravelCommand,
                    Icon = new ResourceIcon("ViewGeometry"),
                    EllipseSize = 16
                });
            }

            return menuItems;
        }
        #endregion

        #region Command Implementation
        /// <summary>
        /// Acts on SelectedItem and ignores the item argument.
        /// </summary>
        protected override void ExecuteEdit(CrewTravelDetailViewModel item)
        {
            if (SelectedItem != null)
            {
                var crewParam = GetTravelParameter();
                var crewSeviceId = SelectedItem != null ? SelectedItem.ServiceId : null;
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditTravelDialogView(NavigationContext, crewParam, SelectedItem.TravelId, true, false, crewSeviceId, null);
            }
        }

        /// <summary>
        /// A record can be deleted unless it was booked through the provider and its booking status
        /// is Cancelled. A null BookingStatusId is compared as 0 through GetValueOrDefault.
        /// </summary>
        protected override bool CanDelete()
        {
            return SelectedItem != null &&
                   (SelectedItem.ProviderType != (int)TravelProvider.Provider ||
                    SelectedItem.BookingStatusId.GetValueOrDefault() != (int)BookingStatusEnum.Cancelled);
        }
        /// <summary>
        /// Deletes SelectedItem rather than the item argument; the deletion itself is done by the
        /// travel detail view model.
        /// </summary>
        protected override async Task ExecuteDelete(CrewTravelDetailViewModel item)
        {
            if (SelectedItem != null)
            {
                await this.SelectedItem.Delete();
            }
        }
        protected override async Task Refresh(CancellationToken token)
        {
            await GetTravelDetails(token);
        }
        #endregion

        /// <summary>
        /// Raises the View command first so its enabled state follows the selection, then lets the
        /// base class raise its own commands.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (ViewTravelCommand != null)
            {
                ViewTravelCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #region Cleanup
        /// <summary>
        /// Unregisters the change handler, drops the lazily built command and invalidates the
        /// currency lookup cache held by CurrencyLookupCacheHelper before the base class cleans up.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<CrewTravelDetailMainViewModel>>(this, RefreshTravelDetails);
            _viewTravelCommand = null;
            CurrencyLookupCacheHelper.InvalidateCache();
            base.Cleanup();
        }
        #endregion Cleanup
    }
}
