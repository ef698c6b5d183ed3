/*
 * Releases everything the compliance dialog view model holds when it is torn down. Plain
 * references are simply set to null. Owned child view models, lookups and collections are first
 * cleaned up or cleared, and only then dropped. Each step is guarded by a null check or a
 * null-conditional call, so Cleanup copes with fields that were never created and with being
 * called again after a first run. The base class teardown runs only after all of this state is
 * released.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    using Telerik.Windows.Data;

    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;

    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Crew;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using EvraTo.DataServices.Shared.Enumerations.Crew;

    using EvraTo.Contracts.Custom.Crew;
    using EvraTo.Contracts.Custom.Forms;

    using EvraTo.Framework.Common.Extensions;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.Framework.Common.Module.Helper.Data;
    using EvraTo.Framework.Common.Module.Helper.Data.Interface;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Crew.ViewModel.Lookups;
    using EvraTo.Framework.Crew.ViewModel.Data;
    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.Enumerations;
    using EvraTo.Contracts;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.Framework.Common.Model.CrewNotifications;
    using EvraTo.Framework.Common.Model.CrewCompliance;
    using Microsoft.CSharp.RuntimeBinder;
    using EvraTo.Framework.Resource;
    using EvraTo.DataServices.Shared;

    /// <summary>
    /// Crew Compliance dialog view model.
    /// </summary>
    public partial class CrewComplianceDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Every field this method touches ends as null, so the instance cannot be reused after
        /// Cleanup without being rebuilt.
        /// </summary>
        public override void Cleanup()
        {
            _globalSettings = null;
            _user = null;
            _groupByDocTemplate = null;
            _groupByDocType = null;
            _searchCommand = null;
            _clearCommand = null;
            _navigateToCrewTasksCommand = null;
            _navigateToPersoalDetailCommand = null;
            _exportCommand = null;
            _exportNotesToPdf = null;
            _navigateToCrewDispensationCommand = null;
            _trainingNotificationTemplate = null;
            _crewMemberData = null;
            _complianceDetails = null;
            _jsonDataCommand = null;
            _sendLMSEmailCommand = null;
            // The null-conditional call skips cleanup when the list was never created, and the
            // field is set to null in either case.
            _crewRecruitmentComplianceDocumentList?.Cleanup();
            _crewRecruitmentComplianceDocumentList = null;

            // The details view model gets two teardown calls. CleanupActions runs first, then the
            // general Cleanup, and both are skipped when the field is null.
            _crewComplianceDetails?.CleanupActions();
            _crewComplianceDetails?.Cleanup();
            _crewComplianceDetails = null;

            _crewDetails?.Cleanup();
            _crewDetails = null;

            // This pattern repeats for all four lookups. The selected item is cleaned and detached
            // first, then the lookup itself is cleaned, so the selection is released before the
            // lookup that holds it.
            if (_crewLookup != null)
            {
                if (_crewLookup.SelectedItem != null)
                {
                    _crewLookup.SelectedItem.Cleanup();
                    _crewLookup.SelectedItem = null;
                }

                _crewLookup.Cleanup();
                _crewLookup = null;
            }

            if (_userVesselLookup != null)
            {
                if (_userVesselLookup.SelectedItem != null)
                {
                    _userVesselLookup.SelectedItem.Cleanup();
                    _userVesselLookup.SelectedItem = null;
                }

                _userVesselLookup.Cleanup();
                _userVesselLookup = null;
            }

            if (_rankLookup != null)
            {
                if (_rankLookup.SelectedItem != null)
                {
                    _rankLookup.SelectedItem.Cleanup();
                    _rankLookup.SelectedItem = null;
                }

                _rankLookup.Cleanup();
                _rankLookup = null;
            }

            if (_coreCertificateCheckRankLookup != null)
            {
                if (_coreCertificateCheckRankLookup.SelectedItem != null)
                {
                    _coreCertificateCheckRankLookup.SelectedItem.Cleanup();
                    _coreCertificateCheckRankLookup.SelectedItem = null;
                }

                _coreCertificateCheckRankLookup.Cleanup();
                _coreCertificateCheckRankLookup = null;
            }

            // The compliance lookup, the search filters and the excluded rank ids are emptied with
            // Clear, not cleaned item by item, before being dropped.
            _complianceLookup?.Clear();
            _complianceLookup = null;

            _searchFilters?.Clear();
            _searchFilters = null;

            // The grid view is cleaned through an explicit cast to ICleanup. If the assigned
            // object does not implement that interface, the cast throws InvalidCastException.
            if (VGridView != null)
            {
                ((ICleanup)VGridView).Cleanup();
                VGridView = null;
            }

            _excludedRankId?.Clear();
            _excludedRankId = null;

            if (_crwPersonalDetails != null)
            {
                _crwPersonalDetails = null;
            }

            // Base cleanup comes last, after all derived fields have been released.
            base.Cleanup();
        }
    }
}
