/*
 * Saves and discards edits on a lineup detail view. Save validates both the view model and the
 * lineup record. It merges the separate date and time fields, copies the chosen port, airport and
 * agent, and sends only the changed on-signer and off-signer rows to the crewing data service.
 * After a confirmed save it may push app notifications to crew, clears dirty state and
 * validations, and broadcasts an entity-changed message; it then reports the travel email outcome.
 * CanSave and CanCancel enable the commands while anything is dirty, and Cancel clears that state
 * and reloads the lineup from its stored identifiers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;

using GalaSoft.MvvmLight.Messaging;

using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.CrewNotifications;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Crew.ViewModel.Data;
namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    public partial class LineUpStartItemViewModel : DetailViewModel
    {
        #region Life cycle method

        private async Task Save()
        {
            // Rules are registered before Validate runs so that it checks them; RemoveValidations
            // is called only after a successful save, so a failed or invalid save leaves them in
            // force.
            AddValidations();
            bool isViewModelValid = Validate();
            UpdateAndNotifyResult travelDetails = null;
            // The busy indicator is raised before validation, so every path below must release it:
            // the finally around the service call, or the else branch when validation fails.
            AddIsBusy();
            CancellationToken token = GetCurrentCancellationToken();

            CrewLineupDetails.LineupId = _lineupId;
            if (CrewLineupDetails.ArrivalDate.HasValue)
            {
                DateTime arivalDate = CrewLineupDetails.ArrivalDate.Value;
                // The time field's own date is ignored and only its hour, minute and second are
                // kept; with no time set, midnight is used. Example: date 5 March plus a time of
                // 14:30:15 stored on any day gives 5 March 14:30:15 on the entity.
                DateTime arrivalTime = CrewLineupDetails.ArrivalTime.HasValue ? CrewLineupDetails.ArrivalTime.Value : new DateTime(arivalDate.Year, arivalDate.Month, arivalDate.Day, 0, 0, 0);

                this.CrewLineupDetails.Entity.ArrivalDate = new DateTime(arivalDate.Year, arivalDate.Month, arivalDate.Day, arrivalTime.Hour, arrivalTime.Minute, arrivalTime.Second);
            }

            // Departure is merged the same way as arrival; if no departure date is set, the
            // entity's departure value is left as it was.
            if (CrewLineupDetails.DepartureDate.HasValue)
            {
                DateTime departureDate = CrewLineupDetails.DepartureDate.Value;

                DateTime departureTime = CrewLineupDetails.DepartureTime.HasValue ? CrewLineupDetails.DepartureTime.Value : new DateTime(departureDate.Year, departureDate.Month, departureDate.Day, 0, 0, 0);

                this.CrewLineupDetails.Entity.DepartureDate = new DateTime(departureDate.Year, departureDate.Month, departureDate.Day, departureTime.Hour, departureTime.Minute, departureTime.Second);
            }

            // Any missing link in the selection chain yields null, so clearing the port selection
            // also clears the stored port.
            this.CrewLineupDetails.PortId = (this.VesselPort != null && this.VesselPort.SelectedItem != null && this.VesselPort.SelectedItem.Entity != null) ? this.VesselPort.SelectedItem.Entity.PortIdentifier : null;

            this.CrewLineupDetails.AirportId = (this.SelectedAirportDetails != null) ? this.SelectedAirportDetails.AirportId : null;

            // Unlike port and airport, the agent is only overwritten when a company is selected,
            // so an empty selection keeps the previous AgentId.
            if (this.SelectedAgent != null && this.SelectedAgent.Entity != null && this.SelectedAgent.Entity.CompanyId != null)
            {
                this.CrewLineupDetails.AgentId = this.SelectedAgent.Entity.CompanyId;
            }

            // Only rows marked dirty are sent. When the list has no rows at all, the entity's
            // OffSigners is not reassigned.
            if (CrewLineupDetails.OffsignerList.Any())
            {
                this.CrewLineupDetails.Entity.OffSigners =
                    this.CrewLineupDetails.OffsignerList.Where(x => x.IsDirty).Select(x => x.Entity).ToList();
            }

            if (CrewLineupDetails.OnsignerList.Any())
            {
                this.CrewLineupDetails.Entity.OnSigners = this.CrewLineupDetails.OnsignerList.Where(x => x.IsDirty).Select(x => x.Entity).ToList();
            }

            // An empty memo collection is stored as null rather than as an empty list.
            if (CrewLineupDetails.LineupMemoDetails != null && CrewLineupDetails.LineupMemoDetails.Any())
            {
                this.CrewLineupDetails.Entity.LineupMemoDetails = CrewLineupDetails.LineupMemoDetails.ToList();
            }
            else
            {
                this.CrewLineupDetails.Entity.LineupMemoDetails = null;
            }

            // The record is validated even when the view model already failed, and the save
            // proceeds only if both checks pass.
            bool isvalidRecord = CrewLineupDetails.Validate();

            // The contract is mapped once before saving, and this same object is later sent in the
            // entity-changed message.
            Contracts.Custom.Crew.CrewLineupDetail entity = CrewLineupDetails.Entity.MapToContract();

            if (isViewModelValid && isvalidRecord)
            {
                try
                {
                    // A cancelled save is swallowed and leaves travelDetails null, which falls
                    // through to the "not saved" alert below.
                    travelDetails = await VMService.DataService.CrewingDataserviceAPI.SaveLineupDetail(entity, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (travelDetails != null && travelDetails.IsDataSaved)
                {
                    // Both branches clear dirty flags, remove validations and send the changed
                    // message. This branch is taken when crew dates changed and at least one
                    // on-signer or off-signer has a digital presence, and it may first notify
                    // those crew members.
                    if (this.CrewLineupDetails.IsCrewDateChanges &&
                        ((this.CrewLineupDetails.OnsignerList != null && this.CrewLineupDetails.OnsignerList.Any(x => x.IsCrewDigitalPresent)) ||
                        (this.CrewLineupDetails.OffsignerList != null && this.CrewLineupDetails.OffsignerList.Any(x => x.IsCrewDigitalPresent))))
                    {
                        //Send notification to seafarer app user
                        if (_sendSeafarerNotification)
                        {
                            // The notification is sent before the dirty flags are cleared and
                            // reuses the save's cancellation token.
                            await this.SendSeafarerNotification(token);
                        }// end if 

                        VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Lineup details have been saved.");
                        this.CrewLineupDetails.ClearIsDirty();
                        this.CrewLineupDetails.OffsignerList.ToList().ForEach(x => x.ClearIsDirty());
                        this.CrewLineupDetails.OnsignerList.ToList().ForEach(x => x.ClearIsDirty());
                        RemoveValidations();

                        Messenger.Default.Send(new EntityChangedMessage<CrewLineupDetail>(entity, ChangeTypes.Updated, this.NavigationContext.ID));
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Lineup details have been saved.");
                        this.CrewLineupDetails.ClearIsDirty();
                        this.CrewLineupDetails.OffsignerList.ToList().ForEach(x => x.ClearIsDirty());
                        this.CrewLineupDetails.OnsignerList.ToList().ForEach(x => x.ClearIsDirty());
                        RemoveValidations();

                        Messenger.Default.Send(new EntityChangedMessage<CrewLineupDetail>(entity, ChangeTypes.Updated, this.NavigationContext.ID));

                    }// end for else

                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Sorry! These lineup details have not been saved.");
                }// end if else

                // The email alert depends only on IsNotificationSent having a value, so it can
                // appear even when the save itself was reported as failed. A null value means no
                // email was attempted, and no alert is shown.
                bool isMailInitiated = (travelDetails != null && travelDetails.IsNotificationSent.HasValue);

                if (isMailInitiated && travelDetails.IsNotificationSent.Value)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Travel notification email has been sent.");
                }
                else if (isMailInitiated && !travelDetails.IsNotificationSent.Value)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to sent travel notification email.");
                }
            }
            else
            {
                // An invalid model only releases the busy state; no alert is shown from here.
                RemoveIsBusy();
            }//end if
        }//end method

        /// <summary>
        /// Builds one notification per crew member with a digital presence. On-signers get the
        /// Lineup action, off-signers get LineupOffsigner, and each carries its crew service id.
        /// Title and message come from the first template entry. With no template loaded, nothing
        /// is built or sent.
        /// </summary>
        private async Task SendSeafarerNotification(CancellationToken token)
        {
            if (this.CrewLineupDetails != null && _seafarerNotificationtemplate != null && _seafarerNotificationtemplate.Any())
            {
                List<UpdateCrewSeafarerNotification> notificationList = new List<UpdateCrewSeafarerNotification>();

                if (this.CrewLineupDetails.OnsignerList != null && this.CrewLineupDetails.OnsignerList.Any(x => x.IsCrewDigitalPresent))
                {
                    // ToList snapshots the filtered rows so ForEach can append to notificationList
                    // while iterating.
                    this.CrewLineupDetails.OnsignerList.Where(x => x.IsCrewDigitalPresent).ToList().ForEach(x =>
                    {
                        CrewSeafarerDataAction dataAction = new CrewSeafarerDataAction()
                        {
                            Action = SeafarerAppNotificationAction.Lineup.ToString(),
                            Id = x.CrewServiceId,
                            Description = null
                        };

                        // CategoryId stays null when no notification category has been loaded; the
                        // status and delivery-order values are fixed for every entry.
                        notificationList.Add(new UpdateCrewSeafarerNotification()
                        {
                            Title = _seafarerNotificationtemplate.FirstOrDefault().Description,
                            Message = _seafarerNotificationtemplate.FirstOrDefault().LongDescription,
                            CrewId = x.CrewId,
                            CreatedBy = _user.UserId,
                            CreatedOn = DateTime.Now,
                            Status = "0",
                            ScheduledTimeStamp = DateTime.Now,
                            AssignedDeliveryOrder = new List<String> { "0" },
                            Data = dataAction,
                            CategoryId = (this._notificationCategory != null) ? this._notificationCategory.Identifier : null
                        });
                    });
                }

                if (this.CrewLineupDetails.OffsignerList != null && this.CrewLineupDetails.OffsignerList.Any(x => x.IsCrewDigitalPresent))
                {
                    this.CrewLineupDetails.OffsignerList.Where(x => x.IsCrewDigitalPresent).ToList().ForEach(x =>
                    {
                        CrewSeafarerDataAction dataAction = new CrewSeafarerDataAction()
                        {
                            Action = SeafarerAppNotificationAction.LineupOffsigner.ToString(),
                            Id = x.CrewServiceId,
                            Description = null
                        };

                        notificationList.Add(new UpdateCrewSeafarerNotification()
                        {
                            Title = _seafarerNotificationtemplate.FirstOrDefault().Description,
                            Message = _seafarerNotificationtemplate.FirstOrDefault().LongDescription,
                            CrewId = x.CrewId,
                            CreatedBy = _user.UserId,
                            CreatedOn = DateTime.Now,
                            Status = "0",
                            ScheduledTimeStamp = DateTime.Now,
                            AssignedDeliveryOrder = new List<String> { "0" },
                            Data = dataAction,
                            CategoryId = (this._notificationCategory != null) ? this._notificationCategory.Identifier : null
                        });
                    });
                }

                // Save has already released its own busy state in its finally block, so this is a
                // separate busy period that lasts only for the notification call. The list is sent
                // as built, even if it is empty.
                AddIsBusy();
                try
                {
                    await VMService.DataService.CrewNotificationService.AddSeafarerNotificationList(notificationList, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }//end method

        /// <summary>
        /// True when the header or any on-signer or off-signer row is dirty; a null row list counts
        /// as having no changes.
        /// </summary>
        private bool CanSave()
        {
            return (CrewLineupDetails != null &&
                    ((CrewLineupDetails.IsDirty ||
                    (CrewLineupDetails.OffsignerList != null && CrewLineupDetails.OffsignerList.Any(x => x.IsDirty))
                    || (CrewLineupDetails.OnsignerList != null && CrewLineupDetails.OnsignerList.Any(x => x.IsDirty)))));
        }//end method

        /// <summary>
        /// Uses the same condition as CanSave, so the save and cancel commands are enabled and
        /// disabled together.
        /// </summary>
        private bool CanCancel()
        {
            return (CrewLineupDetails != null &&
                    ((CrewLineupDetails.IsDirty ||
                    (CrewLineupDetails.OffsignerList != null && CrewLineupDetails.OffsignerList.Any(x => x.IsDirty))
                    || (CrewLineupDetails.OnsignerList != null && CrewLineupDetails.OnsignerList.Any(x => x.IsDirty)))));
        }//end method

        private void Cancel()
        {
            // Dirty flags on the header, the navigation context and every row are cleared first,
            // so no pending-change state carries into the reloaded view and both commands become
            // disabled.
            this.CrewLineupDetails.ClearIsDirty();
            this.CrewLineupDetails.NavigationContext.ClearIsDirty();
            this.CrewLineupDetails.OffsignerList.ToList().ForEach(x => x.ClearIsDirty());
            this.CrewLineupDetails.OnsignerList.ToList().ForEach(x => x.ClearIsDirty());

            // The reload is built from the identifiers and names kept in fields rather than from
            // the edited values, so the lineup is fetched again and all unsaved edits are dropped.
            Refresh(new CrewLineupLightViewModel(
                                                    new CrewLineupLight
                                                    {
                                                        LineupId = _lineupId,
                                                        VesselId = _vesselId,
                                                        LineupName = _lineupName,
                                                        VesselName = _vesselName
                                                    }
                                                    , NavigationContext));
        }
        #endregion

    }//end class
}//end namespace
