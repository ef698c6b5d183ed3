/*
 * Keeps a schedule task's oil settings and condition triggers in step with its entity, and checks
 * the task's lists before it is saved. The three oil selections (source, analysis company, grade)
 * are written into Entity.ExtraInfo and set HasExtraInfoChanged. That flag decides whether saved
 * parameter values are passed when the oil parameter list is reloaded. On load, OilsAsyncCalls
 * fetches approvers, oil parameters and the component's jobs in parallel, then the condition
 * triggers, then the standard thresholds, which are turned into coloured segments of a stacked
 * bar. Each service call raises the shared busy counter and lowers it in a finally block, and a
 * cancelled call yields null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public partial class JobsMaintainerScheduleTaskViewModel : BaseEntityWrapper<ScheduleTask>
    {
        #region Methods
        /// <summary>
        /// Merges the ConditionJobList view models into Entity.CBMConditionalTriggerJob. The entity
        /// list is created if it is null. Entries without a CtjId are dropped first; they are the
        /// ones this method appended from view models with a blank CtjId, so removing them keeps a
        /// repeated call from adding them twice.
        /// </summary>
        private void SetConditionalTrigger()
        {
            if (Entity.CBMConditionalTriggerJob == null)
            {
                Entity.CBMConditionalTriggerJob = new List<CBMConditionalTriggerJob>();
            }
            if (Entity.CBMConditionalTriggerJob.Any(x => string.IsNullOrWhiteSpace(x.CtjId)))
            {
                List<CBMConditionalTriggerJob> itemsToRemove = Entity.CBMConditionalTriggerJob.Where(x => string.IsNullOrWhiteSpace(x.CtjId)).ToList();
                foreach (CBMConditionalTriggerJob itemToRemove in itemsToRemove)
                {
                    Entity.CBMConditionalTriggerJob.Remove(itemToRemove);
                }
            }
            if (Entity != null && Entity.CBMConditionalTriggerJob != null && Entity.CBMConditionalTriggerJob.Any())
            {
                // With saved entries present, a view model that has a CtjId updates the matching
                // entry, and one with a blank CtjId appends its own Entity object.
                if (ConditionJobList != null && ConditionJobList.Any())
                {
                    foreach (CBMConditionalTriggerJobsMaintainerViewModel itemAdded in ConditionJobList)
                    {
                        if (!string.IsNullOrWhiteSpace(itemAdded.CtjId))
                        {
                            // A view model whose CtjId matches no entry is skipped silently.
                            CBMConditionalTriggerJob itemToModify = Entity.CBMConditionalTriggerJob.Where(x => x.CtjId == itemAdded.CtjId).FirstOrDefault();
                            if (itemToModify != null)
                            {
                                itemToModify.TcmId = itemAdded.TcmId;
                                // When no job is selected, the trigger id is cleared to null
                                // rather than left at its old value.
                                itemToModify.PstIdTrigger = itemAdded.SelectedJob != null ? itemAdded.SelectedJob.PstId : null;
                                itemToModify.IsDeleted = itemAdded.IsDeleted;
                            }
                        }
                        else
                        {
                            Entity.CBMConditionalTriggerJob.Add(itemAdded.Entity);
                        }
                    }
                }
                else
                {
                    // An empty or null view list marks every remaining entry IsDeleted instead of
                    // removing it, so the deletion is kept on the entity.
                    Entity.CBMConditionalTriggerJob.ToList().ForEach(x => x.IsDeleted = true);
                }
            }
            else
            {
                // With no saved entries, every view model's Entity is appended, whatever its
                // CtjId.
                if (ConditionJobList != null && ConditionJobList.Any())
                {
                    foreach (CBMConditionalTriggerJobsMaintainerViewModel itemAdded in ConditionJobList)
                    {
                        Entity.CBMConditionalTriggerJob.Add(itemAdded.Entity);
                    }
                }
            }
        }

        private void HODApproverRequired(bool isHODApproerRequired)
        {
            IsApproverRequired = isHODApproerRequired;
        }

        /// <summary>
        /// The rounds and certificates flags exclude each other: setting either one, even to false,
        /// clears the other. The interval type enable state and the indication type are then
        /// recomputed, and the task is marked dirty.
        /// </summary>
        private void OnRoundsJobChanged(bool isRoundsJob)
        {
            _isRoundsJob = isRoundsJob;
            _isCertificatesJob = false;
            UpdateIntervalTypeEnability();
            SetIndicationTypeId();
            AddIsDirty();
        }

        private void OnCertificatesJobChanged(bool isCertificatesJob)
        {
            _isCertificatesJob = isCertificatesJob;
            _isRoundsJob = false;
            UpdateIntervalTypeEnability();
            SetIndicationTypeId();
            AddIsDirty();
        }

        /// <summary>
        /// The three oil selection handlers share one pattern. Each marks the task dirty and copies
        /// the backing field into ExtraInfo when it exists. Each sets HasExtraInfoChanged even when
        /// nothing was copied, and then raises both change callbacks.
        /// </summary>
        private void OnSelectedOilSourceIdChanged()
        {
            AddIsDirty();
            if (Entity != null && Entity.ExtraInfo != null)
                Entity.ExtraInfo.MlaSourceId = _selectedOilSourceId;
            HasExtraInfoChanged = true;
            RaiseValuesChanged();
            RaiseExtraInfoValuesChanged();
        }

        private void OnSelectedAnalyseCompanyIdChanged()
        {
            AddIsDirty();
            if (Entity != null && Entity.ExtraInfo != null)
                Entity.ExtraInfo.CmpId = _selectedAnalyseCompanyId;
            HasExtraInfoChanged = true;
            RaiseValuesChanged();
            RaiseExtraInfoValuesChanged();
        }

        private void OnSelectedOliGradeChanged()
        {
            AddIsDirty();
            // A null grade leaves the stored grade id and name as they were, but the task is still
            // marked dirty and changed.
            if (SelectedOilGrade != null && Entity != null && Entity.ExtraInfo != null)
            {
                Entity.ExtraInfo.GrdId = SelectedOilGrade.Entity.Identifier;
                Entity.ExtraInfo.GrdName = SelectedOilGrade.Entity.Description;
            }
            HasExtraInfoChanged = true;
            RaiseValuesChanged();
            RaiseExtraInfoValuesChanged();
        }

        /// <summary>
        /// Loads the three backing fields from ExtraInfo and raises property change notifications
        /// by hand. When ExtraInfo is missing, it creates an empty one and an empty grade lookup,
        /// so GetOilsParameters finds a non-null grade entity; no notifications are raised in that
        /// case.
        /// </summary>
        private void SetOilsExtraInfo()
        {
            if (Entity != null && Entity.ExtraInfo != null)
            {
                _selectedAnalyseCompanyId = Entity.ExtraInfo.CmpId;
                _selectedOilSourceId = Entity.ExtraInfo.MlaSourceId;
                _selectedOilGrade = new BaseScrollItem<Lookup>(new Lookup { Identifier = Entity.ExtraInfo.GrdId, Description = Entity.ExtraInfo.GrdName }, NavigationContext);
                RaisePropertyChanged(() => this.SelectedAnalyseCompanyId);
                RaisePropertyChanged(() => this.SelectedOilSourceId);
                RaisePropertyChanged(() => this.SelectedOilGrade);
            }
            else if (Entity != null)
            {
                Entity.ExtraInfo = new ScheduleTaskExtraInfo();
                _selectedOilGrade = new BaseScrollItem<Lookup>(new Lookup(), NavigationContext);
            }
        }

        /// <summary>
        /// The parameter collection is built only once, and its ValuesChanged hook marks the task
        /// dirty. Parameters are fetched on every call.
        /// </summary>
        private async Task SetOilsParameterList()
        {
            if (OilParameterList == null)
            {
                OilParameterList = new JobsMaintainerFuelOilSourceCollectionViewModel(NavigationContext, ID)
                {
                    ValuesChanged = RaiseParameterValuesChanged
                };
            }
            await GetOilsParameters();
        }

        /// <summary>
        /// Needs OilParameterList to exist, so SetOilsParameterList must have run first. Nothing is
        /// fetched when the grade or its entity is null. A cancellation is swallowed and the busy
        /// counter is still lowered.
        /// </summary>
        public async Task GetOilsParameters()
        {
            AddIsBusy();
            try
            {
                if (_selectedOilGrade != null && _selectedOilGrade.Entity != null)
                {
                    await OilParameterList.GetParameterList(_selectedOilSourceId, _selectedOilGrade.Entity.Identifier, _cbmTaskId, GetOilParameterValues());
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private List<CBMTaskParameterValue> GetOilParameterValues()
        {
            // Saved parameter values are passed only while source, company and grade are
            // untouched. After any edit, null is passed instead, so the old selection's values are
            // not applied to the new list.
            return HasExtraInfoChanged ? null : Entity.CBMTaskParameterValue;
        }

        private void RaiseParameterValuesChanged()
        {
            AddIsDirty();
            RaiseValuesChanged();
        }

        private void RaiseExtraInfoValuesChanged()
        {
            if (ExtraInfoValueChanged != null)
            {
                ExtraInfoValueChanged();
            }
        }

        /// <summary>
        /// The message is chosen by comparing _cbmTaskId with the fuel oil and lube oil enum keys.
        /// Any other task id returns an empty string, which ValidateOilParamters still shows in its
        /// error alert.
        /// </summary>
        private string GetOilParameterEmptyMessage()
        {
            if (_cbmTaskId == EnumsHelper.GetKeyValue(Framework.Common.Module.ViewModel.Data.Enumerations.ConditionBasedMonitoringParameters.FuelOilParameters))
            {
                return "At least one fuel oil parameter should be present.";
            }
            else if (_cbmTaskId == EnumsHelper.GetKeyValue(Framework.Common.Module.ViewModel.Data.Enumerations.ConditionBasedMonitoringParameters.LubeOilParameters))
            {
                return "At least one lube oil parameter should be present.";
            }
            return string.Empty;
        }

        /// <summary>
        /// The first three loads run at the same time. Triggers wait for all of them to finish, and
        /// thresholds load last. The threshold step swaps in its own cancellation token instead of
        /// using the one passed in here.
        /// </summary>
        private async Task OilsAsyncCalls(CancellationToken token)
        {
            await Task.WhenAll(new Task[] { GetApproverList(), SetOilsParameterList(), InitialiseJobsList(token) });
            await InitialiseConditionalTriggers(token);
            await InitStandardThresholdList();
        }

        private async Task InitialiseConditionalTriggers(CancellationToken token)
        {
            SpecialisedObservableCollection<CBMTaskConditionViewModel> cbmConditionList = await GetCbmConditionList(token);
            SetConditionalTriggers(cbmConditionList);
        }

        /// <summary>
        /// Returns an empty collection, never null, when the service returns nothing or the call is
        /// cancelled.
        /// </summary>
        private async Task<SpecialisedObservableCollection<CBMTaskConditionViewModel>> GetCbmConditionList(CancellationToken token)
        {
            List<CBMTaskCondition> conditionList = await GetConditionListEntity(token);

            SpecialisedObservableCollection<CBMTaskConditionViewModel> cbmConditionList = new SpecialisedObservableCollection<CBMTaskConditionViewModel>(NavigationContext);
            if (conditionList != null && conditionList.Any())
            {
                cbmConditionList.AddRange(conditionList.Select(x => new CBMTaskConditionViewModel(x, NavigationContext)));
            }
            return cbmConditionList;
        }

        /// <summary>
        /// Returns null on cancellation. Other exceptions propagate after the busy counter is
        /// lowered.
        /// </summary>
        private async Task<List<CBMTaskCondition>> GetConditionListEntity(CancellationToken token)
        {
            List<CBMTaskCondition> conditionList = null;
            AddIsBusy();
            try
            {
                conditionList = await VMService.DataService.VesselServiceCoreAPI.GetCbmTaskConditions(_cbmTaskId, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            return conditionList;
        }

        /// <summary>
        /// JobList is created once and then cleared and refilled on every call. If the fetch
        /// returns null, because there is no component id or the call was cancelled, the list ends
        /// up empty.
        /// </summary>
        private async Task InitialiseJobsList(CancellationToken token)
        {
            if (JobList == null)
            {
                JobList = new SpecialisedObservableCollection<JobsToTriggerViewModel>();
            }


            List<JobsToTrigger> jobListEntity = await GetJobListEntity(token);
            JobList.Cleanup();
            if (jobListEntity != null)
            {
                JobList.AddRange(jobListEntity.Select(x => new JobsToTriggerViewModel(x, NavigationContext)));
            }
        }

        private async Task<List<JobsToTrigger>> GetJobListEntity(CancellationToken token)
        {
            List<JobsToTrigger> jobListEntity = null;
            // Without a component id (PtrId) no request is made and null is returned.
            if (!string.IsNullOrWhiteSpace(PtrId))
            {
                AddIsBusy();
                try
                {
                    jobListEntity = await VMService.DataService.VesselServiceCoreAPI.GetScheduleTaskByComponent(new GetScheduleTaskByComponentRequest
                    {
                        ComponentId = PtrId,
                        JobId = PstId,


                    }, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            return jobListEntity;
        }

        /// <summary>
        /// Releases the current cancellation token and creates a new one, which is used for the
        /// condition list here. The standard values call reads GetCurrentCancellationToken itself.
        /// The condition list is fetched again here, apart from the fetch in
        /// InitialiseConditionalTriggers.
        /// </summary>
        private async Task InitStandardThresholdList()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            List<CBMTaskCondition> standardValues = await GetStandardValuesEntity();
            SpecialisedObservableCollection<CBMTaskConditionViewModel> cbmTaskConditionList = await GetCbmConditionList(token);
            FillStandardValues(standardValues, cbmTaskConditionList);
        }

        private void FillStandardValues(List<CBMTaskCondition> standardValues, SpecialisedObservableCollection<CBMTaskConditionViewModel> cbmTaskConditionList)
        {
            // If either list is null or empty, _fluidAnalysisThresholdValues and
            // StandardThresholdList keep their earlier values.
            if (standardValues != null && standardValues.Any() && cbmTaskConditionList != null && cbmTaskConditionList.Any())
            {
                _fluidAnalysisThresholdValues = new List<CBMTaskConditionViewModel>();
                foreach (CBMTaskCondition standardValue in standardValues)
                {
                    // A standard value with no task condition of the same TcmId is skipped. For a
                    // matched pair, the range comes from the standard value, and the colour and
                    // description come from the task condition.
                    CBMTaskConditionViewModel cbmTaskCondition = cbmTaskConditionList.FirstOrDefault(x => x.TcmId == standardValue.TcmId);
                    if (cbmTaskCondition != null)
                    {
                        CBMTaskConditionViewModel threshold = CreateThresholdValue(standardValue, cbmTaskCondition);
                        _fluidAnalysisThresholdValues.Add(threshold);
                    }
                }
                // Sorting ascending by FromValue lets AddMeasurementStats take each segment's
                // width as the gap to the next threshold.
                _fluidAnalysisThresholdValues = _fluidAnalysisThresholdValues.OrderBy(x => x.FromValue).ToList();
                JobsMaintainerBaseStackMeasurementCollection stackMeasurementCollection = new JobsMaintainerBaseStackMeasurementCollection(NavigationContext);
                List<JobsMaintainerMeasurementStats> measurementStatsList = AddMeasurementStats();
                stackMeasurementCollection.Cleanup();
                // The stat whose name equals the Normal description is passed as the second
                // argument. It is null if no threshold has that description.
                stackMeasurementCollection.SetData(measurementStatsList, measurementStatsList.Where(x => x.StatName == EnumsHelper.GetDescription(CbmStandardCondition.Normal)).FirstOrDefault());
                StandardThresholdList = stackMeasurementCollection;
            }
        }

        /// <summary>
        /// Builds one bar segment per sorted threshold. The first and last segments get a fixed
        /// width of 10, and each middle segment gets the gap to the next FromValue. Labels show the
        /// threshold's own FromValue with a percent sign, except the first, which is blank. For
        /// FromValues 0, 30 and 70: widths are 10, 40 and 10, and labels are "", "30%" and "70%". A
        /// single threshold gives one width-10 segment with a blank label.
        /// </summary>
        private List<JobsMaintainerMeasurementStats> AddMeasurementStats()
        {
            List<JobsMaintainerMeasurementStats> measurementStatsList = new List<JobsMaintainerMeasurementStats>();
            if (_fluidAnalysisThresholdValues != null && _fluidAnalysisThresholdValues.Any())
            {
                int count = _fluidAnalysisThresholdValues.Count;
                for (int i = 0; i < count; i++)
                {
                    if (i == 0)
                    {
                        measurementStatsList.Add(new JobsMaintainerMeasurementStats(_fluidAnalysisThresholdValues[i].TcmDescription, 10, $"", _fluidAnalysisThresholdValues[i].ConditionColor, false, true));
                    }
                    else if (i < count - 1)
                    {
                        measurementStatsList.Add(new JobsMaintainerMeasurementStats(_fluidAnalysisThresholdValues[i].TcmDescription, Convert.ToInt32(_fluidAnalysisThresholdValues[i + 1].FromValue) - Convert.ToInt32(_fluidAnalysisThresholdValues[i].FromValue), $"{Convert.ToInt32(_fluidAnalysisThresholdValues[i].FromValue)}%", _fluidAnalysisThresholdValues[i].ConditionColor, false, true));
                    }
                    else if (i == count - 1)
                    {
                        measurementStatsList.Add(new JobsMaintainerMeasurementStats(_fluidAnalysisThresholdValues[i].TcmDescription, 10, $"{Convert.ToInt32(_fluidAnalysisThresholdValues[i].FromValue)}%", _fluidAnalysisThresholdValues[i].ConditionColor, false, true));
                    }
                }
            }
            return measurementStatsList;
        }

        private CBMTaskConditionViewModel CreateThresholdValue(CBMTaskCondition standardValue, CBMTaskConditionViewModel cbmTaskCondition)
        {
            return new CBMTaskConditionViewModel(NavigationContext, false)
            {
                FromValue = standardValue.FromValue,
                ToValue = standardValue.ToValue,
                ConditionColor = cbmTaskCondition.ConditionColor,
                TcmId = cbmTaskCondition.TcmId,
                TcmDescription = cbmTaskCondition.TcmDescription
            };
        }

        private async Task<List<CBMTaskCondition>> GetStandardValuesEntity()
        {
            List<CBMTaskCondition> standardValues = null;
            AddIsBusy();
            try
            {
                // When CbmTaskId is blank, no request is made and null is returned, so
                // FillStandardValues leaves the thresholds unchanged.
                if (!string.IsNullOrWhiteSpace(CbmTaskId))
                {
                    standardValues = await VMService.DataService.VesselServiceCoreAPI.GetCbmTaskConditionValues(new GetCbmTaskConditionValuesRequest
                    {
                        PttId = GetStandardId(),
                        CbtId = _cbmTaskId
                    }, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            return standardValues;
        }

        /// <summary>
        /// If PttId is null and PstId is set, the literal "User Defined" is used as the standard
        /// id. Otherwise PttId is returned, which may still be null.
        /// </summary>
        private string GetStandardId()
        {
            return (PttId == null && !string.IsNullOrWhiteSpace(PstId)) ? "User Defined" : PttId;
        }
        #endregion

        /// <summary>
        /// Passes only if at least one parameter is not deleted. Otherwise it shows the
        /// task-specific error and returns false.
        /// </summary>
        private bool ValidateOilParamters()
        {
            if (OilParameterList == null || !OilParameterList.Any(paramter => !paramter.IsDeleted))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, GetOilParameterEmptyMessage());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when the check fails, the reverse of the Validate methods. The alert is
        /// shown before returning.
        /// </summary>
        private bool IsAnyManHourZero()
        {
            // The name says zero, but any rank with negative hours also fails. Like the other
            // checks, deleted entries are skipped.
            if (StaffList != null && StaffList.Any(rank => !rank.IsDeleted && rank.ManHours <= 0))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Man hours should be greater than zero.");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true on failure. A quantity that is null or below 1 fails, so a zero quantity
        /// also gets the "cannot be blank" message.
        /// </summary>
        private bool IsAnySpareQuantityZero()
        {
            if (SparesList != null && SparesList.Any(spare => !spare.IsDeleted && (spare.QuantityRequired == null || spare.QuantityRequired < 1)))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Quantity required cannot be blank.");
                return true;
            }
            return false;
        }

        /// <summary>
        /// A null list, an empty list, or a list whose points are all deleted fails with an alert
        /// and returns false.
        /// </summary>
        private bool ValidateMeasurementPoints()
        {
            if ((VibrationList == null) || (VibrationList != null && !VibrationList.Any(measurementPoint => !measurementPoint.IsDeleted)))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "At least one measurement points should be added at some location.");
                return false;
            }
            return true;
        }
    }
}
