/*
 * Confirms merging an unsynchronised crew record into a synchronised one. Refresh takes a
 * dictionary holding both crew details, the parent's message token, the vessel id and an optional
 * crew-structure flag. It wraps both details in view models and marks on the synchronised side
 * whether the PCN, name or rank differ. The Combine command starts CombineCrew, which builds the
 * request from both records and reports the outcome to the parent through the messenger. It closes
 * the screen only on success, and Cleanup releases both detail view models and the command.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;

using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;
using Telerik.Windows.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.CrewChangeNew
{
    public class CombineConfirmationViewModel : BaseNavigationViewModel
    {
        #region Variables

        /// <summary>
        /// The messenger token taken from Refresh. CombineCrew sends its true or false outcome on
        /// it.
        /// </summary>
        string _parentId;
        string _vesselId;
        /// <summary>
        /// Stays false when the dictionary has no IsCrewTeamsStructureApplicable entry.
        /// </summary>
        bool _crewStructureApplicable;

        #endregion
        #region Properties

        CurrentlyOnboardCrewDetailViewModel _oldCrewDeatils;
        public CurrentlyOnboardCrewDetailViewModel OldCrewDeatils
        {
            get { return _oldCrewDeatils; }
            set { Set(() => OldCrewDeatils, ref _oldCrewDeatils, value); }
        }

        CurrentlyOnboardCrewDetailViewModel _newCrewDeatils;
        public CurrentlyOnboardCrewDetailViewModel NewCrewDeatils
        {
            get { return _newCrewDeatils; }
            set { Set(() => NewCrewDeatils, ref _newCrewDeatils, value); }
        }
        #endregion

        #region Commands

        RelayCommand _combineCommand;
        public RelayCommand CombineCommand
        {
            // No CanExecute delegate is given, so the command is always enabled.
            get { return _combineCommand ?? (_combineCommand = new RelayCommand(Combine)); }
        }
        #endregion

        #region Command methods

        #endregion
        #region Constructors and destructor
        public CombineConfirmationViewModel()
            : base("Confirmation", "Confirmation")
        {
        }
        #endregion
        #region Methods

        #region Interface implementation
        private void Combine()
        {
            // Starts the combine without awaiting it. Errors and the outcome are handled inside
            // CombineCrew.
            var task = CombineCrew();
        }
        /// <summary>
        /// Combines the unsynchronised crew member with the synchronised crew member.
        /// </summary>
        private async Task CombineCrew()
        {
            // Stays null when the call is cancelled or throws, and the code below treats null as a
            // failure.
            UpdateResponse<bool> combineCrew = null;

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                // Sign-on and sign-off dates come from the synchronised record; a missing date is
                // sent as null.
                CombineUnsyncCrewDetail request = new CombineUnsyncCrewDetail
                {
                    CrwIdTp = OldCrewDeatils.CrewIdTemp,
                    UnsyncCrewWrkId = OldCrewDeatils.WrkId,
                    CrwId = NewCrewDeatils.CrewId,
                    SyncCrewWrkId = NewCrewDeatils.WrkId,
                    VesselId = _vesselId,
                    RankId = NewCrewDeatils.RnkId,
                    ActualSignOnDate = NewCrewDeatils.StartDate?.Date,
                    ActualSignOffDate = NewCrewDeatils.EndDate?.Date,
                    IsUnsyncEmailUseForLogin = OldCrewDeatils.IsUnsyncEmailUseForLogin,
                    LoginEmailAddress = OldCrewDeatils.UnsyncEmailAddress,
                    SyncSetId = NewCrewDeatils.SyncSetId,
                    SyncSvlId = NewCrewDeatils.SyncSvlId,
                    IsCrewTeamsStructureApplicable = _crewStructureApplicable,
                };
                combineCrew = await VMService.DataService.VesselOnboardCrewService.CombineUnsyncCrewWithSyncCrew(request, false, token);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                // Any other error is shown to the user, and execution then continues, so the
                // parent is still sent false.
                VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
            }
            finally
            {
                RemoveIsBusy();
            }
            // Tells the parent screen, on the token it passed as ParentId, whether the combine
            // succeeded. A null or failed response sends false.
            Messenger.Default.Send(combineCrew != null && combineCrew.OperationSuccess, _parentId);
            // The success alert and the close run only when the combine succeeded.
            if (combineCrew == null || !combineCrew.OperationSuccess)
            {
                return;
            }
            VMService.DialogService.AlertOnUI(MessageType.Success, "Crew combined successfully.");
            CloseAfterSave();
        }
        /// <summary>
        /// True when exactly one side is blank, or when both are non-blank and differ after
        /// ToUpper. For example, "anna" against "ANNA" gives false, "" against "Anna" gives true,
        /// and null against " " gives false because both count as blank.
        /// </summary>
        private bool CheckFirstName(string oldFirstName, string newFirstName)
        {
            var result = string.IsNullOrWhiteSpace(oldFirstName) && !string.IsNullOrWhiteSpace(newFirstName) || !string.IsNullOrWhiteSpace(oldFirstName) && string.IsNullOrWhiteSpace(newFirstName) || (!string.IsNullOrWhiteSpace(oldFirstName) && !string.IsNullOrWhiteSpace(newFirstName) && oldFirstName.ToUpper() != newFirstName.ToUpper());
            return result;
        }

        /// <summary>
        /// Uses the same rule as CheckFirstName. A blank middle name against "J" gives true.
        /// </summary>
        private bool CheckMiddleName(string oldMiddleName, string newMiddleName)
        {
            var result = string.IsNullOrWhiteSpace(oldMiddleName) && !string.IsNullOrWhiteSpace(newMiddleName) || !string.IsNullOrWhiteSpace(oldMiddleName) && string.IsNullOrWhiteSpace(newMiddleName) || (!string.IsNullOrWhiteSpace(oldMiddleName) && !string.IsNullOrWhiteSpace(newMiddleName) && oldMiddleName.ToUpper() != newMiddleName.ToUpper());
            return result;
        }

        /// <summary>
        /// Uses the same blank-or-case-insensitive rule, applied to surnames.
        /// </summary>
        private bool CheckSurName(string oldSurName, string newSurName)
        {
            var result = string.IsNullOrWhiteSpace(oldSurName) && !string.IsNullOrWhiteSpace(newSurName) || !string.IsNullOrWhiteSpace(oldSurName) && string.IsNullOrWhiteSpace(newSurName) || (!string.IsNullOrWhiteSpace(oldSurName) && !string.IsNullOrWhiteSpace(newSurName) && oldSurName.ToUpper() != newSurName.ToUpper());
            return result;
        }
        /// <summary>
        /// Uses the same rule. A PCN of "ab12" against "AB12" is not a change.
        /// </summary>
        private bool CheckPcnNumber(string oldPcnNumber, string newPcnNumber)
        {
            var result = string.IsNullOrWhiteSpace(oldPcnNumber) && !string.IsNullOrWhiteSpace(newPcnNumber) || !string.IsNullOrWhiteSpace(oldPcnNumber) && string.IsNullOrWhiteSpace(newPcnNumber) || (!string.IsNullOrWhiteSpace(oldPcnNumber) && !string.IsNullOrWhiteSpace(newPcnNumber) && oldPcnNumber.ToUpper() != newPcnNumber.ToUpper());
            return result;
        }
        /// <summary>
        /// Uses the same rule, applied to the rank short codes passed in by Refresh.
        /// </summary>
        private bool CheckRank(string oldRank, string newRank)
        {
            var result = string.IsNullOrWhiteSpace(oldRank) && !string.IsNullOrWhiteSpace(newRank) || !string.IsNullOrWhiteSpace(oldRank) && string.IsNullOrWhiteSpace(newRank) || (!string.IsNullOrWhiteSpace(oldRank) && !string.IsNullOrWhiteSpace(newRank) && oldRank.ToUpper() != newRank.ToUpper());
            return result;
        }


        #region Override methods

        /// <summary>
        /// Initialise this instance.
        /// </summary>
        protected override void Initialise()
        {
            // Creates empty placeholders so bindings have objects before Refresh supplies the real
            // details.
            OldCrewDeatils = new CurrentlyOnboardCrewDetailViewModel();
            NewCrewDeatils = new CurrentlyOnboardCrewDetailViewModel();
        }
        /// <summary>
        /// Handles the refresh command.
        /// </summary>
        /// <param name="parameter">Refresh parameter.</param>
        protected override void Refresh(object parameter)
        {
            // A non-dictionary parameter keeps the placeholders. A missing key among the
            // unsynchronised, synchronised or ParentId entries makes the indexer throw, and so
            // does a missing VesselId key.
            if (parameter is Dictionary<string, object> obj)
            {
                OldCrewDeatils = new CurrentlyOnboardCrewDetailViewModel((CurrentlyOnboardCrewDetail)obj["UnsyncCrewMemberDetail"], NavigationContext);
                NewCrewDeatils = new CurrentlyOnboardCrewDetailViewModel((CurrentlyOnboardCrewDetail)obj["SyncCrewMemberDetail"], NavigationContext);
                _parentId = obj["ParentId"] as string;
                _crewStructureApplicable = obj.ContainsKey("IsCrewTeamsStructureApplicable") ? (bool)obj["IsCrewTeamsStructureApplicable"] : false;
                _vesselId = obj["VesselId"] as string;
                if (OldCrewDeatils != null && NewCrewDeatils != null)
                {
                    // The change flags are only ever set to true here. They start from fresh view
                    // models created on each refresh.
                    if (CheckPcnNumber(OldCrewDeatils.PcnNumber, NewCrewDeatils.PcnNumber))
                    {
                        NewCrewDeatils.IsPcnNumberChanged = true;
                    }
                    // Any one of the three name parts differing marks the name changed. For
                    // example, matching first names and surnames with middle names "J" and blank
                    // give true.
                    if (CheckFirstName(OldCrewDeatils.FirstName, NewCrewDeatils.FirstName) ||
                        CheckMiddleName(OldCrewDeatils.MiddleName, NewCrewDeatils.MiddleName) ||
                        CheckSurName(OldCrewDeatils.Surname, NewCrewDeatils.Surname))
                    {
                        NewCrewDeatils.IsNameChanged = true;
                    }
                    // Compares rank short codes, not rank ids.
                    if (CheckRank(OldCrewDeatils.RankShortCode, NewCrewDeatils.RankShortCode))
                    {
                        NewCrewDeatils.IsRankChanged = true;
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Clears the backing fields directly, so no property-change notification is raised for
        /// them.
        /// </summary>
        public override void Cleanup()
        {
            if (_oldCrewDeatils != null)
            {
                _oldCrewDeatils.Cleanup();
                _oldCrewDeatils = null;
            }
            if (_newCrewDeatils != null)
            {
                _newCrewDeatils.Cleanup();
                _newCrewDeatils = null;
            }
            // Dropping the command means a later read of CombineCommand would create a new one.
            _combineCommand = null;
        }
        #endregion
        #endregion
    }
    
   
}
