/*
 * Backs a dialog for adding, editing or viewing one crew member's personal note. Each runtime
 * constructor wraps a note view model in NotesDetails and subscribes to its PropertyChanged so
 * SaveCommand re-checks on every edit. Each then starts FillDropdownsAsync, which runs the user,
 * note-type and office loaders together under one cancellation token and one busy count. The user
 * and note-type loaders fill default values and clear the dirty flag, so Save stays disabled until
 * the user changes something. Save hands off to the note view model and sets IsExpanded to false
 * only when its SaveExecuted event reports success.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
	public class AddEditNotesDialogViewModel : BaseNavigationViewModel
	{
		private bool _isExpanded;
		private CrewPersonalNoteMainViewModel _notesDetails;
		private List<Lookup> _crewOfficeList;
		private List<Lookup> _noteTypes;
		private bool _isInViewMode;
		/// <summary>
		/// Set once by each runtime constructor and decides whether the show-in-summary option can
		/// be changed.
		/// </summary>
		private bool _canShowInSummaryEnable;

		private RelayCommand _cancelCommand;
		private RelayCommand _saveCommand;

		public bool IsExpanded
		{
			get { return _isExpanded; }
			set { Set(() => IsExpanded, ref _isExpanded, value); }
		}

		public CrewPersonalNoteMainViewModel NotesDetails
		{
			get { return _notesDetails; }
			set { Set(() => NotesDetails, ref _notesDetails, value); }
		}

		public List<Lookup> CrewOfficeList
		{
			get { return _crewOfficeList; }
			set { Set(() => CrewOfficeList, ref _crewOfficeList, value); }
		}

		public List<Lookup> NoteTypes
		{
			get { return _noteTypes; }
			set { Set(() => NoteTypes, ref _noteTypes, value); }
		}

		public bool IsInViewMode
		{
			get { return _isInViewMode; }
			set { Set(() => IsInViewMode, ref _isInViewMode, value); }
		}

		public bool CanShowInSummaryEnable
		{
			get { return _canShowInSummaryEnable; }
			set { Set(() => CanShowInSummaryEnable, ref _canShowInSummaryEnable, value); }
		}

		public RelayCommand CancelCommand
		{
			// CanCancel always returns true, so Cancel is never disabled.
			get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); }
		}

		public RelayCommand SaveCommand
		{
			get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
		}

		/// <summary>
		/// Fills sample data only in design mode; at runtime NotesDetails stays null here, so
		/// CanSave returns false.
		/// </summary>
		public AddEditNotesDialogViewModel()
			: base("Notes", "Notes", null)
		{
			if (IsInDesignMode)
			{
				NotesDetails = new CrewPersonalNoteMainViewModel(new CrewPersonalNoteMain(), NavigationContext);
				NotesDetails.IsLocked = true;
				NotesDetails.IsSecureNote = true;
				NotesDetails.IsDisplayInSummary = true;
				NotesDetails.Note = "Test Note";
				NotesDetails.ShortDescription = "Test Note";
				NotesDetails.Date = DateTime.Now.Date;
			}
		}

		public AddEditNotesDialogViewModel(string crewId, bool isShowInSummaryExists, Common.Services.INavigationContext context)
			: base("Add Notes", "Addd Notes", context, null)
		{
			NotesDetails = new CrewPersonalNoteMainViewModel(NavigationContext);
			// Only one note may show in the summary: if another already does (true), the option is
			// disabled for a new note (false).
			CanShowInSummaryEnable = !isShowInSummaryExists;
			NotesDetails.PropertyChanged += NotesDetails_PropertyChanged;
			// Defaults to today's date with the time part removed.
			NotesDetails.Date = DateTime.Now.Date;
			NotesDetails.CrewId = crewId;
			FillDropdownsAsync();
		}

		public AddEditNotesDialogViewModel(CrewPersonalNoteMainViewModel selectedNotes, bool isShowInSummaryExists, bool isInViewMode, Common.Services.INavigationContext context)
			: base("Edit Notes", "Edit Notes", context, null)
		{
			// The dialog edits a new view model built from selectedNotes.Clone(...), not
			// selectedNotes itself.
			NotesDetails = new CrewPersonalNoteMainViewModel(selectedNotes.Clone(selectedNotes.Entity), NavigationContext);
			// NotesDetails is already assigned at this point, so SetShowInSummaryClickable can
			// read the clone's IsDisplayInSummary.
			CanShowInSummaryEnable = SetShowInSummaryClickable(isShowInSummaryExists, isInViewMode);
			NotesDetails.PropertyChanged += NotesDetails_PropertyChanged;
			IsInViewMode = isInViewMode;
			FillDropdownsAsync();
		}

		public override void RaiseCommandChanges()
		{
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Returns true in view mode or when this note already shows in the summary; otherwise it
        /// returns the inverse of isShowInSummaryExists. For example, edit mode, the note not in
        /// the summary and another note in it gives false.
        /// </summary>
        private bool SetShowInSummaryClickable(bool isShowInSummaryExists, bool isInViewMode)
		{
            if(isInViewMode || (NotesDetails != null && NotesDetails.IsDisplayInSummary == true))
            {
                return true;
            }
            else
            {
                return !isShowInSummaryExists;
            }
        }

		private async Task GetCrewOfficeList(CancellationToken token)
		{
			List<Lookup> crewOffices = null;
			CrewOfficeSearchRequest data = new CrewOfficeSearchRequest()
			{
				CompanyTypes = new List<string>()
					{
						EnumsHelper.GetKeyValue(CompanyTypeEnum.LocalSite),
						EnumsHelper.GetKeyValue(CompanyTypeEnum.Office),
						EnumsHelper.GetKeyValue(CompanyTypeEnum.OtherSiteCompany)
					},
				GlobalSiteCompanyTypes = new List<string>()
					{
						EnumsHelper.GetKeyValue(GlobalSiteCompanyType.InDevelopment),
						EnumsHelper.GetKeyValue(GlobalSiteCompanyType.Production),
						EnumsHelper.GetKeyValue(GlobalSiteCompanyType.Training)
					}
			};

			// The three loaders start together, so an OfficeId defaulted by GetCurrentUser is seen
			// here only if that loader finished before this line ran. For an edited note, its
			// stored OfficeId is used.
			if (NotesDetails != null && NotesDetails.OfficeId != null)
			{
				data.RequiredCompanyId = NotesDetails.OfficeId;
			}

			try
			{
				crewOffices = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewOfficesByType(data, token);
			}
			catch (OperationCanceledException) { }

			// A cancelled, null or empty result keeps the previous CrewOfficeList.
			if (crewOffices != null && crewOffices.Any())
			{
				this.CrewOfficeList = crewOffices;
			}
		}

		private async Task GetCurrentUser(CancellationToken token)
		{
			// Starts from an empty User so the defaults below still run after cancellation, using
			// that object's SiteId and UserDisplayName.
			User user = new User();
			try
			{
				user = await this.VMService.UserSessionData.GetCurrentUser();
			}
			catch (OperationCanceledException) { }

			if (this.NotesDetails != null)
			{
				if (string.IsNullOrWhiteSpace(this.NotesDetails.OfficeId))
				{
					this.NotesDetails.OfficeId = user.SiteId;
				}

				// A note that already has text keeps its existing UpdatedByName.
				if (string.IsNullOrWhiteSpace(this.NotesDetails.Note))
				{
					this.NotesDetails.UpdatedByName = user.UserDisplayName;
				}

				// Clears the dirty flag so these defaults do not count as edits; CanSave depends
				// on IsDirty.
				this.NotesDetails.ClearIsDirty();
			}
		}

		private async void FillDropdownsAsync()
		{
			// Releases any token from an earlier load before creating the one shared by all three
			// loaders.
			this.ReleaseCurrentCancelationToken();

			var token = this.CreateCurrentCancelationToken();

			AddIsBusy();

			try
			{
				await Task.WhenAll(GetCurrentUser(token), GetNoteTypes(token), GetCrewOfficeList(token));
			}
			catch (OperationCanceledException) { }

			// Cancellation is caught above, so the busy count is also removed after a cancelled
			// load.
			RemoveIsBusy();
		}

		private async Task GetNoteTypes(CancellationToken token)
		{
			try
			{
				// A cancelled request leaves NoteTypes unchanged.
				this.NoteTypes = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewMasterDataByTable(CrewMasterDataTables.PersonalNoteType, token);
			}
			catch (OperationCanceledException) { }

			// Defaults an empty note type to Other. If the list has no Other entry, the note type
			// stays empty.
			if (this.NoteTypes != null
				&& string.IsNullOrWhiteSpace(this.NotesDetails.NoteType))
			{
				this.NotesDetails.NoteType = this.NoteTypes
					.Where(x => x.Identifier == EnumsHelper.GetKeyValue(PersonalNoteType.Other))
					.Select(x => x.Identifier)
					.FirstOrDefault();
				// The defaulted type must not enable Save by itself, so the dirty flag is cleared
				// again.
				this.NotesDetails.ClearIsDirty();
			}
		}

		private void Cancel()
		{
			this.IsExpanded = false;
			// Clears dirty state on the navigation context only; the values in NotesDetails are
			// left as they are.
			this.NavigationContext.ClearIsDirty();
		}

		private bool CanCancel()
		{
			return true;
		}

		private bool CanSave()
		{
			return this.NotesDetails != null && this.NotesDetails.IsDirty;
		}

		private async void Save()
		{
			this.AddIsBusy();

			// If e.Data is false, the dialog stays expanded so the user can correct the note.
			this.NotesDetails.SaveExecuted += (sender, e) =>
			{
				if (e.Data)
				{
					this.IsExpanded = false;
				}
			};

			await this.NotesDetails.Save();

			this.RemoveIsBusy();
		}

		/// <summary>
		/// Any change to the note re-evaluates SaveCommand through RaiseCommandChanges.
		/// </summary>
		private void NotesDetails_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			RaiseCommandChanges();
		}

		public override void Cleanup()
		{
			if (this._notesDetails != null)
			{
				this._notesDetails.PropertyChanged -= NotesDetails_PropertyChanged;
				this._notesDetails = null;
			}

			if (this._crewOfficeList != null)
			{
				this._crewOfficeList.Clear();
				this._crewOfficeList = null;
			}

			if (this._noteTypes != null)
			{
				this._noteTypes.Clear();
				this._noteTypes = null;
			}

			this._notesDetails = null;
			this._cancelCommand = null;
			this._saveCommand = null;

			base.Cleanup();
		}
	}
}
