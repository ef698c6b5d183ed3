/*
 * A dialog titled "Update Nationality" where the user picks officer and rating nationalities, a
 * crew complement source and an update action, then hands the choices back through a callback.
 * RefreshAsync must run first. It reads preselected ids, the callback, the action type and earlier
 * choices from a parameter dictionary. Then it loads nationalities and builds both option lists,
 * in that order. SelectNationality runs the four validation rules, packs the choices into a
 * dictionary and, if a callback was supplied, invokes it and closes. Cleanup drops the callback,
 * lists and selections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets.CloneRenewBudget
{
    public class SelectDefaultNationalitiesViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Comes from the caller's parameters; without it SelectNationality does nothing after
        /// validating and the dialog stays open.
        /// </summary>
        Action<Dictionary<string, object>> _getDefaultNationalities;

        /// <summary>
        /// Ids passed in through RefreshAsync, used to preselect matching entries once
        /// NationalityList is loaded.
        /// </summary>
        string _officerNationalityId;
        string _ratingNationalityId;
        List<Lookup> _nationalityList;
        Lookup _officersNationality;
        Lookup _ratingsNationality;
        BudgetActionType? _actionType;
        List<CrewComplementSource> _crewComplementSourceList;
        CrewComplementSource? _selectedCrewComplementSource;
        List<UpdateNationalityActions> _updateNationalityActionsList;
        UpdateNationalityActions? _selectedUpdateNationalityActions;

        #endregion

        #region Properties

        public List<Lookup> NationalityList
        {
            get { return _nationalityList; }
            set { Set(() => NationalityList, ref _nationalityList, value); }
        }
        public Lookup OfficersNationality
        {
            get { return _officersNationality; }
            set { Set(() => OfficersNationality, ref _officersNationality, value); }
        }
        public Lookup RatingsNationality
        {
            get { return _ratingsNationality; }
            set { Set(() => RatingsNationality, ref _ratingsNationality, value); }
        }
        public BudgetActionType? ActionType
        {
            get { return _actionType; }
            set { Set(() => ActionType, ref _actionType, value); }
        }

        public List<CrewComplementSource> CrewComplementSourceList
        {
            get { return _crewComplementSourceList; }
            set { Set(() => CrewComplementSourceList, ref _crewComplementSourceList, value); }
        }

        public CrewComplementSource? SelectedCrewComplementSource
        {
            get { return _selectedCrewComplementSource; }
            set
            {
                Set(() => SelectedCrewComplementSource, ref _selectedCrewComplementSource, value);
                // This runs on every assignment, even when Set reports no change: choosing Account
                // or NoChange forces the update action to Yes, while any other source, or null,
                // leaves the current choice.
                if (SelectedCrewComplementSource == CrewComplementSource.Account || SelectedCrewComplementSource == CrewComplementSource.NoChange)
                {
                    SelectedUpdateNationalityActions = UpdateNationalityActions.Yes;
                }
            }
        }

        public List<UpdateNationalityActions> UpdateNationalityActionsList
        {
            get { return _updateNationalityActionsList; }
            set { Set(() => UpdateNationalityActionsList, ref _updateNationalityActionsList, value); }
        }

        public UpdateNationalityActions? SelectedUpdateNationalityActions
        {
            get { return _selectedUpdateNationalityActions; }
            set { Set(() => SelectedUpdateNationalityActions, ref _selectedUpdateNationalityActions, value); }
        }

        #endregion

        #region Constructors

        public SelectDefaultNationalitiesViewModel()
            : base("Update Nationality", "Update Nationality")
        {
            // Rules are registered once here, so they hold before RefreshAsync supplies any
            // values.
            AddValidations();
        }

        #endregion

        #region Methods
        RelayCommand _selectNationalityCommand;
        public RelayCommand SelectNationalityCommand
        {
            get
            {
                // Created lazily on first access; Cleanup nulls the field, so a later access
                // builds a new command.
                return _selectNationalityCommand ?? (_selectNationalityCommand = new RelayCommand(SelectNationality));
            }
        }

        public async Task GetNationalityList()
        {
            List<Lookup> nationalityList = new List<Lookup>();
            // A cancelled request is swallowed and leaves the local list empty, so the checks
            // below keep any list already loaded.
            try
            {
                nationalityList = await VMService.DataService.CrewingDataserviceAPI.GetNationality(GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }

            // A null or empty result does not replace an existing NationalityList.
            if (nationalityList != null && nationalityList.Any())
            {
                NationalityList = nationalityList;
            }

            // string.Equals here is ordinal and case-sensitive; if no entry matches,
            // FirstOrDefault sets the property to null, which then fails validation.
            if (NationalityList != null && !string.IsNullOrWhiteSpace(_officerNationalityId))
            {
                // If no list was ever loaded, NationalityList is null and this lookup is skipped.
                OfficersNationality = NationalityList.Where(x => string.Equals(x.Identifier, _officerNationalityId)).FirstOrDefault();
            }

            if (NationalityList != null && !string.IsNullOrWhiteSpace(_ratingNationalityId))
            {
                RatingsNationality = NationalityList.Where(x => string.Equals(x.Identifier, _ratingNationalityId)).FirstOrDefault();
            }
        }

        /// <summary>
        /// Offers every CrewComplementSource value, except that NoChange is removed when the action
        /// is RenewOnlyCrewComp, so ActionType must be set before this runs.
        /// </summary>
        private void GetCrewComplementSourceList()
        {
            var list = new List<CrewComplementSource>();
            foreach (CrewComplementSource item in EnumsHelper.GetValues<CrewComplementSource>())
            {
                list.Add(item);
            }
            if(ActionType == BudgetActionType.RenewOnlyCrewComp)
            {
                list.Remove(CrewComplementSource.NoChange);
            }
            if (list != null && list.Any())
            {
                CrewComplementSourceList = list;
            }
        }
        private void GetUpdateNationalityActionsList()
        {
            var list = new List<UpdateNationalityActions>();
            foreach (UpdateNationalityActions item in EnumsHelper.GetValues<UpdateNationalityActions>())
            {
                list.Add(item);
            }

            if (list != null && list.Any())
            {
                UpdateNationalityActionsList = list;
            }

            // Falls back to No only when neither the parameters nor the crew complement source
            // setter supplied a value.
            if(!SelectedUpdateNationalityActions.HasValue)
            {
                SelectedUpdateNationalityActions = UpdateNationalityActions.No;
            }
        }

        private void SelectNationality()
        {
            if (Validate())
            {
                // Holds the identifiers, not the Lookup objects, under the same keys RefreshAsync
                // reads, so it has the same shape as that part of the input.
                var dictionary = new Dictionary<string, object>
                {
                    { "OfficersNationalityId", OfficersNationality != null ? OfficersNationality.Identifier : null },
                    { "RatingsNationalityId", RatingsNationality != null ? RatingsNationality.Identifier : null },
                    {"CrewComplementSource", SelectedCrewComplementSource },
                    {"UpdateNationalityActions", SelectedUpdateNationalityActions }
                };

                if (_getDefaultNationalities != null)
                {
                    _getDefaultNationalities(dictionary);
                    // Closes only after the callback returns, so the caller has the values before
                    // the dialog goes away.
                    CloseAfterSave();
                }
            }
        }

        private void AddValidations()
        {
            // Each rule returns a message while its property is null or has no value and null once
            // it is filled; SelectNationality goes on only when Validate passes.
            AddPropertyValidation(() => RatingsNationality, () =>
            {
                if (RatingsNationality == null)
                {
                    return "Nationality cannot be blank";
                }

                return null;
            });

            AddPropertyValidation(() => OfficersNationality, () =>
            {
                if (OfficersNationality == null)
                {
                    return "Nationality cannot be blank";
                }

                return null;
            });

            AddPropertyValidation(() => SelectedCrewComplementSource, () =>
            {
                if (!SelectedCrewComplementSource.HasValue)
                {
                    return @"Crew complement source cannot be blank.";
                }

                return null;
            });

            AddPropertyValidation(() => SelectedUpdateNationalityActions, () =>
            {
                if (!SelectedUpdateNationalityActions.HasValue)
                {
                    return @"Override action cannot be blank.";
                }

                return null;
            });
        }
        #endregion

        #region BaseNavigationViewModel

        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                // A parameter that is not a dictionary is ignored, and the fields keep their
                // previous values.
                var inputParameters = parameter as Dictionary<string, object>;
                if (inputParameters != null)
                {
                    // The dictionary indexer throws KeyNotFoundException if any of these six keys
                    // is missing, while a value of the wrong type becomes null through the as
                    // casts.
                    _officerNationalityId = inputParameters["OfficersNationalityId"] as string;
                    _ratingNationalityId = inputParameters["RatingsNationalityId"] as string;
                    _getDefaultNationalities = inputParameters["GetDefaultNationalitiesAction"] as Action<Dictionary<string, object>>;
                    ActionType = inputParameters["Action"] as BudgetActionType?;
                    SelectedCrewComplementSource = inputParameters["CrewComplementSource"] as CrewComplementSource?;
                    // Assigned after the source, so this value replaces the Yes the source setter
                    // may have forced; if it is null, GetUpdateNationalityActionsList later turns
                    // it into No.
                    SelectedUpdateNationalityActions = inputParameters["UpdateNationalityActions"] as UpdateNationalityActions?;
                }
            }
            // Runs after the parameters are read because the nationality preselection uses the ids
            // and the source list uses ActionType.
            await GetNationalityList();
            GetCrewComplementSourceList();
            GetUpdateNationalityActionsList();
        }

        public override void Cleanup()
        {
            _getDefaultNationalities = null;
            if (NationalityList != null)
            {
                NationalityList.Clear();
                NationalityList = null;
            }
            OfficersNationality = null;
            RatingsNationality = null;
            _selectNationalityCommand = null;
            ActionType = null;
            if(CrewComplementSourceList!=null)
            {
                CrewComplementSourceList.Clear();
                CrewComplementSourceList = null;
            }
            if (UpdateNationalityActionsList != null)
            {
                UpdateNationalityActionsList.Clear();
                UpdateNationalityActionsList = null;
            }
            // Null matches neither Account nor NoChange, so this assignment does not force the
            // update action back to Yes before it is cleared.
            SelectedCrewComplementSource = null;
            SelectedUpdateNationalityActions = null;
            base.Cleanup();
        }
        #endregion
    }
}
