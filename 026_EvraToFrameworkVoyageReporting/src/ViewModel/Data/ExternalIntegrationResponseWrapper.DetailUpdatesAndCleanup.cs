/*
 * Keeps an imported voyage-report row in step with its event detail. SetExistingEventData seeds
 * one of three child wrappers (FAOP, NOON or ChangeInDestination) from a sea-passage list record,
 * choosing by its activity-type key. Message callbacks pass edited entities to UpdateDetails.
 * UpdateDetails pushes the object into the child that matches ReportType, copies that child's
 * ErrorsCount, refreshes command state and EventDesc, then raises DetailsUpdated. Helper
 * calculations derive SpaSfoc, slip and revolution counts on noon slip-and-power entities. Cleanup
 * unregisters the four ID-keyed message handlers and drops the error command.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public partial class ExternalIntegrationResponseWrapper : Common.Module.ViewModelBase.ExternalIntegrationResponseViewModel
    {
        #region Public methods

        /// <summary>
        /// Builds one before/after row for the updated-details list. It stamps the row with this
        /// wrapper's current _sectionName; every other field is copied from the arguments
        /// unchanged.
        /// </summary>
        private ExternalUpdatedRecordDetail GetUpdatedDetail(int index, string propertyName, string displayText,
            string updatedValue, string updatedDisplayValue, string shipsureValue, string shipsureDisplayValue)
        {
            return new ExternalUpdatedRecordDetail()
            {
                Index = index,
                SectionName = _sectionName,
                PropertyName = propertyName,
                DisplayText = displayText,
                UpdatedValue = updatedValue,
                UpdatedDisplayValue = updatedDisplayValue,
                ShipsureDisplayValue = shipsureDisplayValue,
                ShipsureValue = shipsureValue
            };
        }

        /// <summary>
        /// To update the existing entity data
        /// </summary>
        /// <param name="seaPassageReportDetails"></param>
        public void SetExistingEventData(SeaPassageReportDetails seaPassageReportDetails)
        {
            // Only the three activity-type keys below are handled; a null record or any other key
            // leaves every child wrapper untouched. The comparison is against the string key from
            // EnumsHelper.GetKeyValue, not the enum value.
            if (seaPassageReportDetails != null &&
                   seaPassageReportDetails.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.Faop))
            {
                // The FAOP wrapper is replaced by one around a fresh, empty SeaPassageDetail, so
                // any earlier FAOP data is discarded and only the description is filled.
                FAOP = new ExternalFaopDetail(new SeaPassageDetail(), NavigationContext);
                FAOP.Entity.PosSeaPassageEntity = new FaopDetail();
                FAOP.Entity.PosSeaPassageEntity.Description = seaPassageReportDetails.Activity;
                // EventDesc is re-raised so bound views pick up the description just set.
                RaisePropertyChanged(() => EventDesc);
            }
            else if (seaPassageReportDetails != null &&
                    (seaPassageReportDetails.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.Noon) ||
                        seaPassageReportDetails.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.ScreenReport)))
            {
                // Noon and screen reports share the noon wrapper; only activity, time sailed and
                // distance are carried over from the list record.
                NOON = new ExternalNoonDetail(new NoonReportDetails(), NavigationContext);
                NOON.Entity.NoonReportNvaigation = new NoonReportNavigation();
                NOON.Entity.NoonReportNvaigation.SpaDesc = seaPassageReportDetails.Activity;
                NOON.Entity.NoonReportNvaigation.SteamTime = seaPassageReportDetails.TimeSailed;
                NOON.Entity.NoonReportNvaigation.DisToGr = seaPassageReportDetails.Distance;
                // Time and distance were set here too, so their bound properties are refreshed
                // along with the description.
                RaisePropertyChanged(() => EventDesc);
                RaisePropertyChanged(() => TimeOnPassage);
                RaisePropertyChanged(() => DistOnPassage);
            }
            else if (seaPassageReportDetails != null &&
                 seaPassageReportDetails.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.ChangeinDestination))
            {
                // A change in destination carries over only description and distance; no time
                // value is set on this entity.
                ChangeInDestination = new ExternalChangeInDestinationDetail(new ChangeInDestination(), NavigationContext);
                ChangeInDestination.Entity.SpaDesc = seaPassageReportDetails.Activity;
                ChangeInDestination.Entity.SpaDisToGr = seaPassageReportDetails.Distance;
                RaisePropertyChanged(() => EventDesc);
                RaisePropertyChanged(() => TimeOnPassage);
                RaisePropertyChanged(() => DistOnPassage);
            }
        }

        /// <summary>
        /// Computes SpaSfoc as total main-engine consumption × 1,000,000 ÷ SteamD ÷ PowerOutputMe,
        /// rounded to three decimals. For example, consumption 24, SteamD 24 and power 10,000 give
        /// 24,000,000 ÷ 24 ÷ 10,000 = 100.000.
        /// </summary>
        public void UpdateSpaSfoc(NoonReportSlipAndPowerOutput entity,
                                  NoonReportNavigation navigation, NoonReportFuelRob fuelRob)
        {
            // If either the entity or the navigation is null, nothing is changed.
            if (entity != null && navigation != null)
            {
                // A zero or missing SteamD or power output clears SpaSfoc instead of dividing by
                // zero.
                if (navigation.SteamD.GetValueOrDefault() != 0 && entity.PowerOutputMe.GetValueOrDefault() != 0)
                {
                    var result = GetTotalMEConsumption(fuelRob) * 1000000 / navigation.SteamD.GetValueOrDefault() / entity.PowerOutputMe.GetValueOrDefault();
                    entity.SpaSfoc = (decimal)Math.Round(result, 3);
                }
                else
                    entity.SpaSfoc = null;
            }   
        }

        /// <summary>
        /// Sums main-engine consumption over five fuel kinds, counting each missing value as 0, and
        /// casts LNG to float before adding. For example, 10 + 0 + 2.5 + 0 + 0 = 12.5. fuelRob must
        /// not be null.
        /// </summary>
        public float GetTotalMEConsumption(NoonReportFuelRob fuelRob)
        {
            return fuelRob.FoMainEngine.GetValueOrDefault() + fuelRob.LsfoMainEngine.GetValueOrDefault() +
                fuelRob.DoMainEngine.GetValueOrDefault() + fuelRob.GoMainEngine.GetValueOrDefault()
                + (float)fuelRob.LngMainEngine.GetValueOrDefault();
        }

        /// <summary>
        /// True slip is taken from TotRev, DisToGr and the vessel propeller pitch through
        /// StaticMethods.Calculate_SlipForVaoyage.
        /// </summary>
        private void UpdatedTrueSlip(NoonReportSlipAndPowerOutput entity, NoonReportNavigation navigation,
            PreviousSeaPassageDetails previousSeaPassageDetails)
        {
            if (entity != null && navigation != null && previousSeaPassageDetails != null)
            {
                if (entity != null && navigation != null && 
                    previousSeaPassageDetails != null &&
                    entity.TotRev != null &&
                    entity.TotRev != 0)
                    entity.TrueSlip = StaticMethods.Calculate_SlipForVaoyage(entity.TotRev.Value, navigation.DisToGr,
                                    previousSeaPassageDetails.VesPropellerPitch);

                // A zero or missing TotRev skips the recalculation. Any result that is not
                // positive, including a kept older value, becomes null.
                entity.TrueSlip = entity.TrueSlip > 0 ? entity.TrueSlip : null;
            }
        }

        /// <summary>
        /// Sets the observed slip.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="navigation">The navigation.</param>
        /// <param name="previousSeaPassageDetails">The previous sea passage details.</param>
        private void UpdateObsSlip(NoonReportSlipAndPowerOutput entity, NoonReportNavigation navigation,
            PreviousSeaPassageDetails previousSeaPassageDetails)
        {
            // Observed slip follows the same steps as true slip but uses the logged distance
            // DistLog in place of DisToGr.
            if (entity != null && navigation != null && previousSeaPassageDetails != null)
            {
                if (entity.TotRev != null &&
                    entity.TotRev != 0)
                    entity.ObsSlip = StaticMethods.Calculate_SlipForVaoyage(entity.TotRev.Value,
                                navigation.DistLog, previousSeaPassageDetails.VesPropellerPitch);

                // Non-positive or missing slip is stored as null.
                entity.ObsSlip = entity.ObsSlip > 0 ? entity.ObsSlip : null;
            }
        }

        /// <summary>
        /// Updates the rpm.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="previousSeaPassageDetails">The previous sea passage details.</param>
        private void UpdateRpm(NoonReportSlipAndPowerOutput entity,
           PreviousSeaPassageDetails previousSeaPassageDetails)
        {
            // Runs only when all three inputs are present and VesCountFit equals 1.
            if (entity != null && previousSeaPassageDetails != null && previousSeaPassageDetails.VesCountFit == 1)
            {
                // Without a rollover, TotRev is TotRev2 − TotRev1, or 0 when TotRev2 is missing.
                // With CounterRollover == 1 it is CounterRolloverAt − TotRev1 + TotRev2. For
                // example, a rollover at 1,000,000 with TotRev1 999,000 and TotRev2 500 gives
                // 1,000 + 500 = 1,500. With a rollover but no TotRev2, only CounterRolloverAt −
                // TotRev1 is used, or 0 when the rollover point is unknown.
                entity.TotRev = (entity.CounterRollover == 1) ? ((entity.TotRev2 == null ? (entity.CounterRolloverAt == null ? 0 :
                    entity.CounterRolloverAt.GetValueOrDefault() - entity.TotRev1.GetValueOrDefault()) : entity.CounterRolloverAt.GetValueOrDefault() - entity.TotRev1.GetValueOrDefault() + entity.TotRev2.GetValueOrDefault())) : ((entity.TotRev2) == null ? 0 :
                    (entity.TotRev2.GetValueOrDefault() - entity.TotRev1.GetValueOrDefault()));
            }
        }

        /// <summary>
        /// Updates the tot rev.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="previousSeaPassageDetails">The previous sea passage details.</param>
        private void UpdateTotRev(NoonReportSlipAndPowerOutput entity,
            PreviousSeaPassageDetails previousSeaPassageDetails)
        {
            // Estimates revolutions as Rpm × SteamD × 60, reading SteamD from this wrapper's own
            // Entity rather than the entity argument. Missing inputs count as 0, so the result is
            // 0, not null. For example, Rpm 80 and SteamD 24 give 80 × 24 × 60 = 115,200.
            float? rpm = entity.Rpm ?? 0;

            float? steamDistance = Entity?.NoonReportDetail?.NoonReportNvaigation?.SteamD ?? 0;

            float? noOfHours = rpm * steamDistance ?? null;

            float noOfMins = 60;

            entity.TotRev = noOfHours * noOfMins ?? null;

            // TotRev1 takes the previous passage's total revolutions, or null when there are no
            // previous details.
            entity.TotRev1 = previousSeaPassageDetails != null ? previousSeaPassageDetails.TotalRev : null;

            // When a counter is fitted, TotRev2 is TotRev1 plus the same estimate. For example,
            // 1,000,000 + 115,200 = 1,115,200.
            if (entity != null && previousSeaPassageDetails != null && previousSeaPassageDetails.VesCountFit == 1)
            {
                float? totRev2 = entity.TotRev1 ?? 0;

                float? rpm2 = entity.Rpm ?? 0;

                float? steamDistance2 = Entity?.NoonReportDetail?.NoonReportNvaigation?.SteamD ?? 0;

                float? noOfHours2 = rpm2 * steamDistance2 ?? null;

                float noOfMins2 = 60;

                float? noOfMins3 = noOfHours2 * noOfMins2 ?? null;

                entity.TotRev2 = totRev2 + noOfMins3 ?? null;
            }
        }

        /// <summary>
        /// Gets the tank capacity ballast.
        /// </summary>
        /// <returns></returns>
        private decimal? GetTankCapacityBallast()
        {
            // Returns null when no GetTankCapacityForBallast delegate is assigned.
            return GetTankCapacityForBallast?.Invoke();
        }

        /// <summary>
        /// Updates the errors details and error count.
        /// </summary>
        public void UpdateErrorsDetailsAndErrorCount()
        {
            // Externally updated events only count their updated record rows. All other events
            // take ErrorsCount from the child wrapper that matches ReportType.
            if (IsEventUpdatedExternally)
            {
                RaisePropertyChanged(() => EventDesc);

                UpdatedPropertyCount = UpdatedRecordDetails != null ? UpdatedRecordDetails.Count() : 0;
            }
            else
            {
                // Each branch overwrites ErrorsCount, and ReportType matches at most one branch.
                if (ReportType != null && ReportType == (SeaPassageActivityType.Faop) && FAOP != null)
                {
                    FAOP.UpdateErrorsDetails();
                    ErrorsCount = FAOP.ErrorsCount;
                }

                if (ReportType == SeaPassageActivityType.Noon || ReportType == SeaPassageActivityType.ScreenReport)
                {
                    NOON.UpdateErrorsDetails();
                    ErrorsCount = NOON.ErrorsCount;
                }

                if (ReportType == SeaPassageActivityType.ChangeinDestination && ChangeInDestination != null)
                {
                    ChangeInDestination.UpdateErrorsDetails();
                    ErrorsCount = ChangeInDestination.ErrorsCount;
                }
                // Refreshes the error command's can-execute state and EventDesc after the count
                // changes.
                RefreshDetailsUpdated();
            }
        }

        /// <summary>
        /// Updates the event details from the shared object.
        /// </summary>
        /// <param name="sharedObject">The shared object.</param>
        public void UpdateDetails(object sharedObject)
        {
            // The shared object is cast with as, so an object of the wrong type reaches the
            // child's UpdateEntity as null.
            if (ReportType != null && ReportType == (SeaPassageActivityType.Faop) && FAOP != null)
            {
                FAOP.UpdateEntity(sharedObject as SeaPassageDetail);
                FAOP.UpdateErrorsDetails();
                ErrorsCount = FAOP.ErrorsCount;
            }

            if (ReportType == SeaPassageActivityType.Noon || ReportType == SeaPassageActivityType.ScreenReport)
            {
                NOON.UpdateEntity(sharedObject as NoonReportDetails);
                NOON.UpdateErrorsDetails();
                ErrorsCount = NOON.ErrorsCount;
            }

            if (ReportType == SeaPassageActivityType.ChangeinDestination)
            {
                ChangeInDestination.UpdateEntity(sharedObject as ChangeInDestination);
                ChangeInDestination.UpdateErrorsDetails();
                ErrorsCount = ChangeInDestination.ErrorsCount;
            }
            // Refreshing comes before RaiseDetailsUpdated, so DetailsUpdated listeners see the new
            // command state and EventDesc.
            RefreshDetailsUpdated();
            RaiseDetailsUpdated();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Called when [faop event details updated].
        /// </summary>
        /// <param name="entity">The entity.</param>
        private void OnFaopDetailsUpdated(SeaPassageDetail entity)
        {
            // Applies the incoming entity first, then reapplies the FAOP wrapper's own clone taken
            // after that update, and finally recomputes the error count.
            UpdateDetails(entity);
            UpdateDetails(FAOP.GetEntityClone());
            UpdateErrorsDetailsAndErrorCount();
        }

        /// <summary>
        /// Called when [noon event details updated].
        /// </summary>
        /// <param name="entity">The entity.</param>
        private void OnNoonDetailsUpdated(NoonReportDetails entity)
        {
            // Same sequence as the FAOP handler, using the noon wrapper's clone.
            UpdateDetails(entity);
            UpdateDetails(NOON.GetEntityClone());
            UpdateErrorsDetailsAndErrorCount();
        }

        /// <summary>
        /// Called when [external noon details updated].
        /// </summary>
        /// <param name="sharedObject">The shared object.</param>
        private void OnExternalNoonDetailsUpdated(ExternalIntegrationResponseWrapper sharedObject)
        {
            var updateResponse = sharedObject;

            // Takes over the sender's updated record detail and noon wrapper in place of this
            // wrapper's own.
            UpdatedRecordDetail = updateResponse.UpdatedRecordDetail;
            NOON = updateResponse.NOON;
            // Clearing the rows means the count set next is 0 whenever the collection exists.
            UpdatedRecordDetails?.Clear();

            UpdatedPropertyCount = UpdatedRecordDetails != null ? UpdatedRecordDetails.Count() : 0;

            RefreshDetailsUpdated();
            RaiseDetailsUpdated();
        }

        /// <summary>
        /// Called when [record details updated].
        /// </summary>
        /// <param name="details">The details.</param>
        private void OnRecordDetailsUpdated(SpecialisedObservableCollection<ExternalUpdatedRecordDetail> details)
        {
            // Replaces the collection rather than refilling it, so anything holding the previous
            // list keeps its old contents.
            UpdatedRecordDetails = new SpecialisedObservableCollection<ExternalUpdatedRecordDetail>();
            UpdatedRecordDetails.AddRange(details);
            CommandChangeExecuted?.Invoke();
            // Passes this wrapper as both sender and argument.
            RecordDetailsUpdated?.Invoke(this, this);
        }

        /// <summary>
        /// Determines whether this instance [can show error details].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can show error details]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanShowErrorDetails()
        {
            // A missing count is treated as 0, which disables the command.
            return ErrorsCount.GetValueOrDefault() > 0;
        }

        /// <summary>
        ///     Shows the error details.
        /// </summary>
        private void ShowErrorDetails()
        {
            if (CanShowErrorDetails())
            {
                // SharedObject is the FAOP error list when FaopEventDetail is set, otherwise the
                // change-in-destination list when that wrapper exists, otherwise the noon list.
                VMService.ModuleNavigationService.VoyageReporting.NavigateToShowImportXmlErrors(NavigationContext, new VoyageListParameter()
                {
                    VoyageActivity = VoyageActivity,
                    PortDetails = PortDetails,
                    VesselDetail = VesselDetails,
                    SharedObject = FaopEventDetail != null ? FAOP.ErrorsListAfterValidation :
                                   ChangeInDestination != null ? ChangeInDestination.ErrorsListAfterValidation : NOON.ErrorsListAfterValidation,
                    EventType = EventType,
                });
            }
        }

        /// <summary>
        /// Shows the updated details.
        /// </summary>
        private void ShowUpdatedDetails()
        {
            // Navigates only when there is at least one updated row, passing ID as the parent of
            // those rows.
            if (UpdatedRecordDetails != null && UpdatedRecordDetails.Any())
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateToShowImportUpdatedDetails(NavigationContext, new VoyageListParameter()
                {
                    VoyageActivity = VoyageActivity,
                    PortDetails = PortDetails,
                    VesselDetail = VesselDetails,
                    SharedObject = UpdatedRecordDetails != null ? UpdatedRecordDetails : null,
                    EventType = EventType,
                    ParentId = ID
                });
            }
        }

        /// <summary>
        /// Raises the details updated.
        /// </summary>
        private void RaiseDetailsUpdated()
        {
            DetailsUpdated?.Invoke(this, this);
        }

        /// <summary>
        /// Refreshes the details updated.
        /// </summary>
        private void RefreshDetailsUpdated()
        {
            // Re-evaluates whether the show-errors command can run, notifies listeners that
            // commands changed, and refreshes EventDesc.
            _showErrorDetailsCommand?.RaiseCanExecuteChanged();
            CommandChangeExecuted?.Invoke();
            RaisePropertyChanged(() => EventDesc);
        }

        #endregion

        #region Overrides

        /// <summary>
        ///     Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public override void Cleanup()
        {
            // Each unregister passes the ID token, so only handlers registered under this
            // wrapper's ID are removed.
            Messenger.Default.Unregister<SeaPassageDetail>(this, ID, OnFaopDetailsUpdated);
            Messenger.Default.Unregister<NoonReportDetails>(this, ID, OnNoonDetailsUpdated);
            Messenger.Default.Unregister<ExternalIntegrationResponseWrapper>(this, ID, OnExternalNoonDetailsUpdated);
            Messenger.Default.Unregister<SpecialisedObservableCollection<ExternalUpdatedRecordDetail>>(this, ID, OnRecordDetailsUpdated);
            _showErrorDetailsCommand = null;
            // The base cleanup runs last, after this wrapper's message handlers and command are
            // released.
            base.Cleanup();
        }

        #endregion
    }
}
