/*
 * Drives a dialog that adds, edits or views a crew member's foreign details record. Refresh pulls
 * the ids and the view flag from a parameter dictionary and picks the title. It then starts,
 * without awaiting, a load of the record followed by a load of the language list. The loaded or
 * newly created CrewForeignDetailsViewModel calls back into RaiseCommandChanges through
 * ExternalChanges, so SaveCommand follows its IsDirty state. Save validates, then awaits the
 * details' own Save. A successful SaveExecuted broadcasts a refresh message for the crew to the
 * parent id and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal.PersonalDetailsLocalDialogs
{
    public class AddEditForeignDetailsViewModel : BaseNavigationViewModel
    {
        #region Private variables

        /// <summary>
        /// Stamped on a new record and carried in the refresh message.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// The "CrfId" parameter. When empty or whitespace the dialog is in add mode and no record
        /// is fetched.
        /// </summary>
        private string _crewForeignId;
        /// <summary>
        /// Target id of the EntityChangedMessage sent after a successful save.
        /// </summary>
        private string _parentId;
        private CrewForeignDetailsViewModel _foreignDetails;
        private List<Lookup> _languages;
        private bool _isInViewMode;
        private RelayCommand _saveCommand;
        #endregion

        #region Public Properties

        public CrewForeignDetailsViewModel ForeignDetails
        {
            get { return _foreignDetails; }
            set { Set(() => ForeignDetails, ref _foreignDetails, value); }
        }

        public List<Lookup> Languages
        {
            get
            {
                return _languages;
            }
            set
            {
                Set(() => Languages, ref _languages, value);
            }
        }

        public bool IsInViewMode
        {
            get
            {
                return _isInViewMode;
            }
            set
            {
                Set(() => IsInViewMode, ref _isInViewMode, value);
            }
        }

        /// <summary>
        /// Created on first access. CanSave is re-queried whenever the details report changes
        /// through RaiseCommandChanges.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion

        #region Constructors

        public AddEditForeignDetailsViewModel() :base("Add Foreign Details", "Add Foreign Details Dialog", null)
        {
            // Sample record so the designer shows a filled form, using a design navigation
            // context.
            if (IsInDesignMode)
            {
                ForeignDetails = new CrewForeignDetailsViewModel(new CrewForeignDetails
                {
                    Country = "Russia",
                    EyeColor = "Dark Blue",
                    FirstName = "Alex",
                    Height = 178,
                    LanguageDescription = "Russian",
                    LastName = "Sampleton",
                    MiddleName = "Lee",
                    RankShortCode = "3rd/Off",
                    RankDescription = "3rd Officer",
                    Region = "Europe",
                    SpecialMarks = "No marks found.",
                    Town = "St. Petersburg"
                }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Order matters: the title depends on the extracted id and view flag, and the load depends
        /// on the extracted ids.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            ExtractParameters(parameter);
            SetDialogTitle();
            GetDetails();
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                // _saveCommand is already set here, so reading the property does not create a new
                // command.
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The details are validated before base.Validate runs, so their checks run even when the
        /// base result is false. With no details, only the base result decides.
        /// </summary>
        public override bool Validate()
        {
            var valid = true;
            if (_foreignDetails != null)
            {
                valid = _foreignDetails.Validate();
            }
            return base.Validate() && valid;
    }
        #endregion

        #region Private Methods

        /// <summary>
        /// A parameter that is not a dictionary leaves the previous values untouched. Convert turns
        /// a null value into an empty string or false. A missing key throws KeyNotFoundException.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var dict = parameter as Dictionary<string, object>;

                if (dict != null)
                {
                    _crewId = Convert.ToString(dict["CrewId"]);
                    _parentId = Convert.ToString(dict["ParentId"]);
                    _crewForeignId = Convert.ToString(dict["CrfId"]);
                    IsInViewMode = Convert.ToBoolean(dict["IsInViewMode"]);
                }
            }
        }

        /// <summary>
        /// Example: IsInViewMode false with CrfId "" gives "Add Foreign Details". The same with any
        /// non-blank CrfId gives "Edit Foreign Details".
        /// </summary>
        private void SetDialogTitle()
        {
            Title = IsInViewMode 
                ? "View Foreign Details" 
                : (string.IsNullOrWhiteSpace(_crewForeignId)) 
                    ? "Add Foreign Details" 
                    : "Edit Foreign Details";
        }

        private void GetDetails()
        {
            #pragma warning disable CS4014
            // Fire and forget: Refresh returns before the data arrives, and the compiler warning
            // about the unawaited task is suppressed.
            GetDetailsAsync();
        }

        private async Task GetDetailsAsync()
        {
            // Runs in sequence, so the language load's token reset cannot cancel the details
            // fetch.
            await GetForeignDetails();
            await GetLanguageDropDown();
        }

        /// <summary>
        /// Cancels the previous token and creates a new one. A cancelled request is swallowed and
        /// leaves Languages unchanged. The busy counter is released in finally.
        /// </summary>
        private async Task GetLanguageDropDown()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            try
            {
                Languages = await VMService.DataService.CrewingDataserviceAPI.GetForeignLanguages(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetForeignDetails()
        {
            CrewForeignDetails _model = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                // No id means no service call, so _model stays null.
                if (!string.IsNullOrWhiteSpace(_crewForeignId))
                {
                    _model = await VMService.DataService.CrewingDataserviceAPI.GetForeignDetailsByCrfId(_crewForeignId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled fetch also leaves _model null and so takes the new-record branch.
            if (_model != null)
            {
                ForeignDetails = new CrewForeignDetailsViewModel(_model, this.NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges
                };
            }
            else
            {
                ForeignDetails = new CrewForeignDetailsViewModel(this.NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges
                };

                // A new record gets the crew id from the parameters.
                ForeignDetails.Entity.CrewId = _crewId;
            }

            // Detached again in Cleanup.
            ForeignDetails.SaveExecuted += SaveExecuted;
        }

        private void SaveExecuted(object sender, EventArgs<bool> eventArguments)
        {
            // A null event argument or a false result keeps the dialog open with no message sent.
            if (eventArguments != null && eventArguments.Data)
            {
                Messenger.Default.Send(
                    new EntityChangedMessage<PersonalDetailsLocalMessenger>(
                        new PersonalDetailsLocalMessenger(_crewId), ChangeTypes.Refresh, _parentId));
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Disabled until a details view model exists and reports changes.
        /// </summary>
        private bool CanSave()
        {
            return _foreignDetails != null && _foreignDetails.IsDirty;
        }

        private void Save()
        {
            // Validation runs synchronously. When it fails, nothing is saved and the dialog stays
            // open.
            if (Validate())
            {
                #pragma warning disable CS4014 
                // Started without awaiting. Closing is triggered later by SaveExecuted, not by
                // this call.
                SaveAsync();
            }
        }

        /// <summary>
        /// Marks the dialog busy for the whole save and releases it in finally, even on
        /// cancellation.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();

            try
            {
                if (_foreignDetails != null)
                {
                    await _foreignDetails.Save();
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
        #endregion

        #region Cleanup
        /// <summary>
        /// Unsubscribes SaveExecuted before cleaning up the details, then clears the language list
        /// and drops the command.
        /// </summary>
        public override void Cleanup()
        {
            if (_foreignDetails != null)
            {
                _foreignDetails.SaveExecuted -= SaveExecuted;
                _foreignDetails.Cleanup();
                _foreignDetails = null;
            }

            if (_languages != null)
            {
                _languages.Clear();
                _languages = null;
            }

            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
