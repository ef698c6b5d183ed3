/*
 * Releases everything the planning schedule tab holds when the tab is torn down. This covers the
 * resource type and record collections for the by-berth and by-crew views, the filter lists and
 * their selections, the Gantt view parts, the cached commands and callbacks, and the message
 * subscriptions. Collections that have their own Cleanup get it first, and some are then cleared;
 * plain lists are only cleared, and each field is set to null afterwards. The messenger
 * registrations are removed next, and base.Cleanup runs last.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using Microsoft.Practices.Unity;
using Telerik.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls.ScheduleView;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Crew.View;
using EvraTo.Framework.Common.Extensions;
using Telerik.Windows.Controls.Theming;
using EvraTo.Framework.Crew.View.Start.CrewList;
using Telerik.Windows.Controls.Animation;
using Telerik.Windows.Controls.Input;
using System.Windows;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    /// <summary>
    /// Planning Schedule Tab.
    /// </summary>
    public partial class PlanningScheduleTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        #region Commads Invoked Methods

        /// <summary>
        /// Cleanups the PlanningScheduleTabViewModel.
        /// </summary>
        public override void Cleanup()
        {
            // Clean up resource type collection - By Berth tab
            if (this._viewByBerthResourceTypes != null)
            {
                // Cleanup is called while the collection still holds its items, then Clear empties
                // it and the field is nulled so the tab keeps no reference to the by-berth
                // resource types.
                this._viewByBerthResourceTypes.Cleanup();
                this._viewByBerthResourceTypes.Clear();
                this._viewByBerthResourceTypes = null;
            }

            // Clean up record collection - By Berth tab
            if (this._viewByBerthRecordList != null)
            {
                this._viewByBerthRecordList.Cleanup();
                this._viewByBerthRecordList.Clear();
                this._viewByBerthRecordList = null;
            }

            // Clean up resource type collection - By Crew tab
            if (this._viewByCrewResourceTypes != null)
            {
                this._viewByCrewResourceTypes.Cleanup();
                this._viewByCrewResourceTypes.Clear();
                this._viewByCrewResourceTypes = null;
            }

            // Clean up record collection - By Crew tab
            if (this._viewByCrewRecordList != null)
            {
                this._viewByCrewRecordList.Cleanup();
                this._viewByCrewRecordList.Clear();
                this._viewByCrewRecordList = null;
            }

            // Clean up raw CrewRankList
            if (this._rankCategorysList != null)
            {
                // The raw rank and department lists get Cleanup and are dropped without a Clear,
                // unlike the resource type and record collections above.
                this._rankCategorysList.Cleanup();
                this._rankCategorysList = null;
            }

            // Clean up raw DepartmentList
            if (this._departmentsList != null)
            {
                this._departmentsList.Cleanup();
                this._departmentsList = null;
            }

            // Clean up selected DepartmentList
            if (this._selectedDepartmentList != null)
            {
                // The selected lists are only cleared and nulled; no Cleanup is called on them.
                this._selectedDepartmentList.Clear();
                this._selectedDepartmentList = null;
            }

            // Clean up selected RankCategory
            if (this._selectedRankCategoryList != null)
            {
                this._selectedRankCategoryList.Clear();
                this._selectedRankCategoryList = null;
            }

            // Clean Berth Type List
            if (this._berthTypeList != null)
            {
                this._berthTypeList.Clear();
                this._berthTypeList = null;
            }

            // Clean View List
            if (this._viewList != null)
            {
                this._viewList.Cleanup();
                this._viewList = null;
            }

            // Clean Mode List
            if (this._modeList != null)
            {
                this._modeList.Cleanup();
                this._modeList = null;
            }

            // Clean Period List
            if (this._periodList != null)
            {
                this._periodList.Cleanup();
                this._periodList = null;
            }

            // Clean UserBerthAccessRightsLis
            if (this._userBerthAccessRightsList != null)
            {
                this._userBerthAccessRightsList.Clear();
                this._userBerthAccessRightsList = null;
            }

            // The Gantt view parts are each cleaned and nulled; the null checks mean a second
            // Cleanup call skips fields that are already released instead of throwing on them.
            if (this._ganttViewGroupBox != null)
            {
                this._ganttViewGroupBox.Cleanup();
                this._ganttViewGroupBox = null;
            }

            if (this._ganttViewGrid != null)
            {
                this._ganttViewGrid.Cleanup();
                this._ganttViewGrid = null;
            }

            if (this._ganttViewViewByBerth != null)
            {
                this._ganttViewViewByBerth.Cleanup();
                this._ganttViewViewByBerth = null;
            }

            if (this._ganttViewViewByCrew != null)
            {
                this._ganttViewViewByCrew.Cleanup();
                this._ganttViewViewByCrew = null;
            }

            if (this._vesselConfigList != null)
            {
                this._vesselConfigList.Clear();
                this._vesselConfigList = null;
            }

            // These references are dropped without any cleanup call of their own.
            this._selectedItemAppointment = null;
            this._parameter = null;
            this._tickProvider = null;

            // Clean up Berth Check Uncheck Command
            this._berthCheckUncheckedCommand = null;
            // Nulling the cached command and callback fields drops the delegates they hold, which
            // point back into this view model.
            this._updateOnboardCommand = null;
            this._planRelieverCommand = null;
            this._editCommand = null;
            this._serviceHistoryCommand = null;
            this._navigateToCrewContractCommand = null;
            this._changeStatusCommand = null;
            this._updatePlanningDetails = null;
            this._onReasonDialogClose = null;
            this._addContactCommand = null;
            this._scheduleContactCommand = null;
            this._createCvCommand = null;
            this._addToStandardWorkingListCommand = null;
            this._createTBAslotsCommand = null;
            this._acceptOptimiserResultCommand = null;
            this._rejectOptimiserResultCommand = null;
            this._planFromWorkingListCommand = null;
            this._planPreviouslyOnboardCommand = null;
            this._deleteSlotCommand = null;
            this._configureSlotLOCCommand = null;
            this._searchCommand = null;
            this._clearCommand = null;
            this._departmentSelectionCommand = null;
            this._rankCategorySelectionCommand = null;
            this._exportGanttViewCommand = null;
            this._checkComplianceCommand = null;

            // Each Unregister must match its registration by message type, token and handler; the
            // bool message is filtered by the "OptimisationRejection" token, so that token has to
            // be passed here too or the subscription would remain.
            Messenger.Default.Unregister<EntityChangedMessage<CrewListPlanningScheduleDetailViewModel>>(this, this.GanttViewUpdated);
            Messenger.Default.Unregister<bool>(this, "OptimisationRejection", this.OnOptimisationRejection);

            Messenger.Default.Unregister<EntityChangedMessage<VesselPlanningConfiguration>>(this, this.UpdateConfigurationType);

            // The base class is cleaned last, after all of this tab's own state is released.
            base.Cleanup();
        }
        #endregion
    }
}
