/*
 * Refreshes the travel-desk crew and lineup rows after a travel record is saved, edited or
 * deleted, and builds the travel parameter object from the current crew selection. A successful
 * delete runs SingleRefreshAfterTravelEdit, which awaits a reload of the selected lineup's travel
 * counts and then starts SingleRefreshAfterSave. That method refetches travel and service details
 * for the selected crew rows and swaps fresh row view models into the same grid positions. These
 * methods share the cancellation token, busy counters and _crewServiceDetails with the rest of the
 * partial class, and _filterCrewTravelDetailAfterRefresh is raised for the span of
 * SingleRefreshAfterSave.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using ExtensionMethods = EvraTo.Framework.Crew.ViewModel.Data.ExtensionMethods;
using EvraTo.Framework.Common.Module;
using Microsoft.Practices.Prism.Regions;
using Telerik.Windows.Controls;
using System.Windows;
using Newtonsoft.Json;
using CrewListDetailViewModel = EvraTo.Framework.Crew.ViewModel.EntityWrapper.CrewListDetailViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.TravelDesk
{
  public partial class LineupSummaryTabViewModel : TabItemViewModel<TravelDeskLineupSummaryRequest>
  {
    #region List Selection Events

    /// <summary>
    /// Being async void, this returns no task, so callers such as SingleRefreshAfterTravelEdit
    /// continue as soon as its first await yields, and exceptions thrown outside its try block are
    /// not seen by them.
    /// </summary>
    private async void SingleRefreshAfterSave()
    {
      _filterCrewTravelDetailAfterRefresh = true;

      // The selected entities are captured before any await, so the lineups fetched and the crews
      // kept below come from the selection at the moment the refresh starts.
      var crewDetails = CrewListDetailsCollection.SelectedItems.Select(x => x.Entity).ToList();

      if (crewDetails != null && crewDetails.Any())
      {
        // The earlier token is released before the current one is read, and that one token is
        // passed to all three fetches that follow.
        ReleaseCurrentCancelationToken();
        var token = GetCurrentCancellationToken();
        List<CrewTravelDeskDetails> crewTravelDeskDetails = null;
        if (CrewListDetailsCollection != null)
          CrewListDetailsCollection.AddIsBusy();
        try
        {
          // The fetches run in order: travel details for the selected lineup ids, then the loaded
          // travel-desk details, then service details for the non-blank service ids among them,
          // which the target-cost lookups below read through _crewServiceDetails.
          await GetCrewTravelDetail(crewDetails.Select(x => x.LineupId).ToList(), token);
          crewTravelDeskDetails = await SetCrewTravelDeskDetails(token);
          await FetchAdditionalServiceDetails(
              crewTravelDeskDetails
                  .Where(x => !string.IsNullOrWhiteSpace(x.CrewServiceId))
                  .Select(x => x.CrewServiceId)
                  .ToList(), token);
        }
        catch (Exception)
        {
        }
        finally
        {
          if (CrewListDetailsCollection != null)
            CrewListDetailsCollection.RemoveIsBusy();
        }
        // A failure swallowed above before the second fetch returns leaves crewTravelDeskDetails
        // null, so no rows are rebuilt, but the busy state is still cleared and commands are
        // re-evaluated.
        if (crewTravelDeskDetails != null && crewTravelDeskDetails.Any())
        {
          _singleRefreshCrewListDetailsCollection = new SpecialisedObservableCollection<CrewTravelDeskDetailsViewModel>(NavigationContext);

          foreach (var travel in crewTravelDeskDetails)
          {
            decimal? travelTargetCost = null;
            // The target cost depends on travel type: a Crew row takes the service's sign-on cost,
            // an Applicants row takes the sign-off cost, and any other type, a blank service id or
            // an unmatched service leaves it null.
            if (travel != null && travel.TravelTypeDescription == EnumsHelper.GetKeyValue(CrewType.Crew) && _crewServiceDetails != null && _crewServiceDetails.Any(x => !string.IsNullOrWhiteSpace(travel.CrewServiceId) && x.ServiceId == travel.CrewServiceId))
            {
              travelTargetCost = _crewServiceDetails.FirstOrDefault(x => x.ServiceId == travel.CrewServiceId).SignOnTravelTargetCost;
            }
            else if (travel != null && travel.TravelTypeDescription == EnumsHelper.GetKeyValue(CrewType.Applicants) && _crewServiceDetails != null && _crewServiceDetails.Any(x => !string.IsNullOrWhiteSpace(travel.CrewServiceId) && x.ServiceId == travel.CrewServiceId))
            {
              travelTargetCost = _crewServiceDetails.FirstOrDefault(x => x.ServiceId == travel.CrewServiceId).SignOffTravelTargetCost;
            }
            // Fetched records are for whole lineups, so only crews present in the selection are
            // kept.
            if (crewDetails.Any(x => x.CrewId == travel.CrewId))
              _singleRefreshCrewListDetailsCollection.Add(new CrewTravelDeskDetailsViewModel(travel, NavigationContext, false, travelTargetCost, SingleRefreshAfterCrewAttachmentChange));
          }

          if (_singleRefreshCrewListDetailsCollection != null && _singleRefreshCrewListDetailsCollection.Any())
          {
            var serialNumber = 0;
            foreach (var item in _singleRefreshCrewListDetailsCollection)
            {
              // Rows are matched on both lineup and crew id, so a crew that appears in another
              // lineup keeps its existing row there.
              var selectedCrewList = CrewListDetailsCollection.Where(x => x.Entity.LineupId == item.Entity.LineupId && x.Entity.CrewId == item.Entity.CrewId).ToList();
              if (selectedCrewList != null && selectedCrewList.Any())
              {
                foreach (var selectedCrew in selectedCrewList)
                {
                  decimal? travelTargetCost = null;
                  if (selectedCrew != null && selectedCrew.TravelTypeDescription == EnumsHelper.GetKeyValue(CrewType.Crew) && _crewServiceDetails != null && _crewServiceDetails.Any(x => !string.IsNullOrWhiteSpace(selectedCrew.CrewServiceId) && x.ServiceId == selectedCrew.CrewServiceId))
                  {
                    travelTargetCost = _crewServiceDetails.FirstOrDefault(x => x.ServiceId == selectedCrew.CrewServiceId).SignOnTravelTargetCost;
                  }
                  else if (selectedCrew != null && selectedCrew.TravelTypeDescription == EnumsHelper.GetKeyValue(CrewType.Applicants) && _crewServiceDetails != null && _crewServiceDetails.Any(x => !string.IsNullOrWhiteSpace(selectedCrew.CrewServiceId) && x.ServiceId == selectedCrew.CrewServiceId))
                  {
                    travelTargetCost = _crewServiceDetails.FirstOrDefault(x => x.ServiceId == selectedCrew.CrewServiceId).SignOffTravelTargetCost;
                  }
                  // The fresh view model is written back at the old index, so the grid order stays
                  // the same, and it keeps the old row's SerialNumber after the old view model is
                  // cleaned up.
                  var oldIndex = CrewListDetailsCollection.IndexOf(selectedCrew);
                  serialNumber = selectedCrew.SerialNumber;
                  selectedCrew.Cleanup();
                  this.CrewListDetailsCollection[oldIndex] =
                      new CrewTravelDeskDetailsViewModel(item.Entity, NavigationContext, false, travelTargetCost, SingleRefreshAfterCrewAttachmentChange)
                      {
                        SerialNumber = serialNumber
                      };
                }
                _singleRefreshCrewListDetailsCollection.RemoveRange(selectedCrewList);
              }
            }
            // The SerialNumber of the last row replaced is used as a 1-based position: a serial
            // number of 3 selects the row at index 2.
            CrewListDetailsCollection.SelectedItem = CrewListDetailsCollection[serialNumber - 1];
            RaisePropertyChanged(() => CrewListDetailsCollection);
          }
        }
      }
      // Command states are re-evaluated and the filter flag is cleared whether or not any row was
      // refreshed.
      RaiseCommandChanges();
      _filterCrewTravelDetailAfterRefresh = false;
    }

    /// <summary>
    /// Reloads the travel summary for a single lineup and then recounts sign-on and sign-off crew
    /// for that lineup only, by wrapping it in a one-item collection.
    /// </summary>
    private async Task SingleRefreshLineupTravelCount(LineupTravelDeskDetailsViewModel selectedLineup)
    {
      if (LineupListDetailsCollection == null || selectedLineup == null)
        return;

      LineupListDetailsCollection.AddIsBusy();
      try
      {
        var token = GetCurrentCancellationToken();
        await GetTravelSummaryByLineupsAsync(new List<string>() { selectedLineup.LineupId }, true, GetCurrentCancellationToken());

        SpecialisedObservableCollection<LineupTravelDeskDetailsViewModel> l = new SpecialisedObservableCollection<LineupTravelDeskDetailsViewModel>();
        l.Add(selectedLineup);
        SetOnSignersOffSignersCount(l, token);
      }
      catch
      {
      }
      finally
      {
        LineupListDetailsCollection.RemoveIsBusy();
      }
    }

    /// <summary>
    /// Lineup counts are awaited before the crew rows are refreshed, and nothing happens when no
    /// lineup is selected.
    /// </summary>
    private async void SingleRefreshAfterTravelEdit()
    {
      if (LineupListDetailsCollection == null || LineupListDetailsCollection.SelectedItem == null)
        return;

      await SingleRefreshLineupTravelCount(LineupListDetailsCollection.SelectedItem);
      SingleRefreshAfterSave();

    }

    /// <summary>
    /// The result stays false unless the service reports success; a cancellation is swallowed and
    /// leaves it false, so no refresh or message follows. Any other exception propagates after the
    /// busy state is removed.
    /// </summary>
    private async Task DeleteCrewTravelDetailsAsync(string travelId, CancellationToken token)
    {
      bool result = false;
      AddIsBusy();
      try
      {
        result = await VMService.DataService.CrewingDataserviceAPI.DeleteTravelDetail(travelId, token);
      }
      catch (OperationCanceledException)
      {
      }
      finally
      {
        RemoveIsBusy();
      }
      if (result)
      {
        SingleRefreshAfterTravelEdit();
        // An empty view model is sent with the Delete change type and the navigation id, or an
        // empty string when there is no context, so that listeners can tell which view the change
        // came from.
        Messenger.Default.Send(new EntityChangedMessage<CrewTravelDetailMainViewModel>(new CrewTravelDetailMainViewModel(), ChangeTypes.Delete, NavigationContext != null ? NavigationContext.ID : string.Empty));
      }
    }

    /// <summary>
    /// Each selected row's entity is mapped to a crew list contract and wrapped in a new view
    /// model, so changes made to the result do not touch the grid rows.
    /// </summary>
    public List<CrewListDetailViewModel> GetSelectedCrews()
    {
      return CrewListDetailsCollection.SelectedItems.Select(x => new CrewListDetailViewModel(x.Entity.MapToCrewListDetailsContract(), NavigationContext, false)).ToList();
    }

    /// <summary>
    /// Lineup, vessel, port and date fields come from the first selected row. The passenger list
    /// holds only the given travel detail when one is passed, and otherwise every selected crew.
    /// </summary>
    private CrewTravelParameter GetTravelParameter(CrewTravelDeskDetails crewTravelDetail)
    {
      var crewTravelParameter = new CrewTravelParameter();
      if (CrewListDetailsCollection.SelectedItems != null && CrewListDetailsCollection.SelectedItems.Any())
      {
        crewTravelParameter.LineupId = CrewListDetailsCollection.SelectedItems.FirstOrDefault().Entity.LineupId;
        crewTravelParameter.VesselId = CrewListDetailsCollection.SelectedItems.FirstOrDefault().VesselId;
        crewTravelParameter.VesselName = CrewListDetailsCollection.SelectedItems.FirstOrDefault().VesselName;
        crewTravelParameter.ArrivalDate = CrewListDetailsCollection.SelectedItems.FirstOrDefault().Entity.ArrivalDate;
        crewTravelParameter.DepartureDate = CrewListDetailsCollection.SelectedItems.FirstOrDefault().DepartureDate;
        crewTravelParameter.PortName = CrewListDetailsCollection.SelectedItems.FirstOrDefault().PortDescription;
      }
      crewTravelParameter.PassengerList = new SpecialisedObservableCollection<CrewTravelParameter>();
      var passengerViewModels = new SpecialisedObservableCollection<CrewListDetailViewModel>();
      if (crewTravelDetail != null)
        passengerViewModels.Add(new CrewListDetailViewModel(crewTravelDetail.MapToCrewListDetailsContract(), this.NavigationContext));
      else
        passengerViewModels.AddRangeNullSafe(GetSelectedCrews());
      if (passengerViewModels != null && passengerViewModels.Any())
      {
        foreach (var selectedCrew in passengerViewModels)
        {
          string crewType = null;
          string crewTypeId = null;
          // Each passenger's travel type is looked up among the selected rows by crew id. Crew
          // maps to SignOn and Applicants maps to SignOff, while any other type leaves both the
          // name and the id null.
          var crewDetail = CrewListDetailsCollection.SelectedItems.Where(x => x.CrewId == selectedCrew.CrewId).FirstOrDefault().Entity;
          if (crewDetail.TravelTypeDescription == EnumsHelper.GetKeyValue(CrewType.Crew))
          {
            crewType = EnumsHelper.GetDescription(TravelType.SignOn);
            crewTypeId = EnumsHelper.GetKeyValue(TravelType.SignOn);
          }
          else if (crewDetail.TravelTypeDescription == EnumsHelper.GetKeyValue(CrewType.Applicants))
          {
            crewType = EnumsHelper.GetDescription(TravelType.SignOff);
            crewTypeId = EnumsHelper.GetKeyValue(TravelType.SignOff);
          }
          crewTravelParameter.PassengerList.Add(new CrewTravelParameter()
          {
            CrewId = selectedCrew.CrewId,
            CrewServiceId = selectedCrew.CrewServiceId,
            CrewFirstName = selectedCrew.CrewFirstName,
            CrewLastName = selectedCrew.CrewLastName,
            CrewType = crewType,
            CrewTypeId = crewTypeId,
            Rank = selectedCrew.Rank,
            Nationality = selectedCrew.Nationality
          });
        }
      }
      return crewTravelParameter;
    }

    #endregion

    #region Edit Command

    /// <summary>
    /// Editing needs exactly one selected row whose entity already carries a travel id, meaning an
    /// existing travel record.
    /// </summary>
    private bool CanEditCrewTravelDetails()
    {
      return CrewListDetailsCollection != null && CrewListDetailsCollection.Any() && CheckForSingleRowSelection() && !string.IsNullOrWhiteSpace(CrewListDetailsCollection.SelectedItem.Entity.TravelId);
    }

    #endregion
  }
}
