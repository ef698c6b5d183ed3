/*
 * Backs one document attachment in a voyage report. The document is either a stored cloud document
 * passed in as an entity, or a local file just picked by the user, for which a fresh entity is
 * filled from the file name. Its thumbnail comes from the local file, or is downloaded through the
 * document service using the stored thumbnail id. Adding and deleting are not done here: both go
 * out as EntityChangedMessage broadcasts on the default Messenger under the tokens "AddDocument"
 * and "DeleteDocument", for whoever listens. Static helpers build the open-file dialog settings
 * and check picked files by type and size.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using System.ComponentModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
	[Obsolete]
	public class DocumentViewModel : CloudDocumentEntityViewModel, IDocumentUpload
	{
		/// <summary>
		/// Invoked by RaiseSelectionChanged each time IsSelected actually changes value; null means
		/// nobody listens.
		/// </summary>
		public Action OnAttachmentSelected;
		private bool _isInEdit;
		private string _matchId;

		#region Properties

		private readonly string _fileName;
		public string FileName
		{
			get { return _fileName; }
		}


		private readonly string _shortFilename;
		public string ShortFileName
		{
			get { return _shortFilename; }
		}


		private BaseImageViewModel _thumbnail;
		public BaseImageViewModel Thumbnail
		{
			// Both constructors assign _thumbnail, so this lazy fallback runs only if the field
			// was left null, as in the design-time constructor.
			get { return _thumbnail ?? (_thumbnail = new BaseImageViewModel(NavigationContext, _isInEdit ? GetThumbnail() : LoadThumbnail())); }
		}


		private ProgressIndicator _progress;
		public ProgressIndicator Progress
		{
			get { return _progress; }
			set { Set(() => Progress, ref _progress, value); }
		}


		private UploadStates _uploadState;
		public UploadStates UploadState
		{
			get { return _uploadState; }
			set { Set(() => UploadState, ref _uploadState, value); }
		}
		private bool _isDeleted;
		public bool IsDeleted
		{
			get { return _isDeleted; }
			set { Set(() => IsDeleted, ref _isDeleted, value); }
		}

		private bool _isDocumentUploaded;
		public bool IsDocumentUploaded
		{
			get { return _isDocumentUploaded; }
			set { Set(() => IsDocumentUploaded, ref _isDocumentUploaded, value); }
		}

		private DocumentCategory _category;

		#endregion

		#region Commands
		private bool _isSelected;
		public bool IsSelected
		{
			get { return _isSelected; }
			set
			{
				// Set reports true only when the value differs, so re-selecting an already
				// selected item does not call OnAttachmentSelected.
				if (Set(() => IsSelected, ref _isSelected, value))
				{
					RaiseSelectionChanged();
				}
			}

		}
		private string _comment;
		public string Comment
		{
			get { return _comment; }
			set { Set(() => Comment, ref _comment, value); }
		}

		private RelayCommand _viewFileCommand;
		public RelayCommand ViewFileCommand
		{
			get { return _viewFileCommand ?? (_viewFileCommand = new RelayCommand(ViewFile, CanViewFile)); }
		}


		private RelayCommand _deleteFileCommand;
		public RelayCommand DeleteFileCommand
		{
			get { return _deleteFileCommand ?? (_deleteFileCommand = new RelayCommand(DeleteFile, CanDeleteFile)); }
		}


		private RelayCommand _addFileCommand;
		public RelayCommand AddFileCommand
		{
			get { return _addFileCommand ?? (_addFileCommand = new RelayCommand(AddFile, CanAddFile)); }
		}


		private bool CanAddFile()
		{
			// Enabled only while the entity has both a file name and a description and the
			// document has not been added yet; Entity_PropertyChanged re-checks this whenever an
			// entity field changes.
			return Entity != null && !string.IsNullOrWhiteSpace(Entity.EttFileName) && !string.IsNullOrWhiteSpace(Entity.EttDesc) && !IsDocumentUploaded;
		}

		private bool CanDeleteFile()
		{
			return true;
		}

		private void AddFile()
		{
			// Guards against a second add: after the first run UploadState is Completed and
			// IsDocumentUploaded is true, which also disables the command.
			if (_uploadState != UploadStates.Completed)
			{
				IsDocumentUploaded = true;
				// The field is set directly, so the next line raises the change for UploadState by
				// hand.
				_uploadState = UploadStates.Completed;
				RaisePropertyChanged(() => UploadState);

				// Receivers registered for the "AddDocument" token do the actual adding; the
				// navigation context ID goes along, or an empty string when there is no context.
				Messenger.Default.Send(new EntityChangedMessage<DocumentViewModel>(this, ChangeTypes.Added, NavigationContext != null ? NavigationContext.ID : string.Empty), "AddDocument");
				if (AddFileCommand != null)
				{
					AddFileCommand.RaiseCanExecuteChanged();
				}
			}
		}

		private void DeleteFile()
		{
			// Deletion waits for the dialog's answer, which DeleteConfirmation receives.
			VMService.DialogService.Confirm("Are you sure you want to delete selected document?", DeleteConfirmation);
		}

		private void DeleteConfirmation(bool? isConfirm)
		{
			// A null or false answer, from a dismissed or declined dialog, does nothing.
			if (isConfirm == true)
			{
				// Removal is left to receivers of the "DeleteDocument" token; the change type sent
				// is the same as for adding, so the token is what tells the two apart.
				Messenger.Default.Send(new EntityChangedMessage<DocumentViewModel>(this, ChangeTypes.Added, NavigationContext != null ? NavigationContext.ID : string.Empty), "DeleteDocument");
				if (DeleteFileCommand != null)
				{
					DeleteFileCommand.RaiseCanExecuteChanged();
				}
			}
		}

		#endregion

		// Constructor called when editing an existing Document from the Database.
		public DocumentViewModel(INavigationContext navigationContext, CloudDocumentEntity entity, string fileName, DocumentCategory category, bool isInEditMode)
			: base(entity, navigationContext)
		{
			// Registers the rule that EttDesc must not be blank, which Validate checks.
			CreateValidations();
			_fileName = fileName;
			_matchId = entity.FkMatchedId;
			_shortFilename = Path.GetFileNameWithoutExtension(fileName);
			// In edit mode the thumbnail is downloaded from the stored thumbnail id; otherwise it
			// is read from the local file name.
			_thumbnail = new BaseImageViewModel(NavigationContext, isInEditMode ? GetThumbnail() : LoadThumbnail());
			// Every entity change re-evaluates AddFileCommand, whose CanExecute reads entity
			// fields.
			Entity.PropertyChanged += Entity_PropertyChanged;

			if (!isInEditMode)
			{
				Entity.EttCreatedOn = DateTime.Now;
			}
			IsDocumentUploaded = false;

			// An entity whose cloud status is already Deleted opens as deleted.
			IsDeleted = Entity.CloudStatus == CloudUploadStatus.Deleted;
			_category = category;
		}
		//in case of create we dont get an id for Document so we need this constructor
		public DocumentViewModel(INavigationContext navigationContext, string vesselId, string matchId, string fileName, DocumentCategory category)
			: base(navigationContext)
		{
			CreateValidations();
			_fileName = fileName;
			_matchId = matchId;
			_shortFilename = Path.GetFileNameWithoutExtension(fileName);
			_thumbnail = new BaseImageViewModel(NavigationContext, LoadThumbnail());
			Entity.VesId = vesselId;
			Entity.FkMatchedId = matchId;
			// Description and file name both start as the file name without its extension, e.g.
			// "C:\docs\log.pdf" gives "log".
			Entity.EttDesc = ShortFileName;
			Entity.EttFileName= ShortFileName;
			Entity.PropertyChanged += Entity_PropertyChanged;
			Entity.EttCreatedOn = DateTime.Now;
			IsDocumentUploaded = false;
			IsDeleted = Entity.CloudStatus == CloudUploadStatus.Deleted;
			_category = category;
			// Not awaited: EttCreatedBy is filled in once the current user has been fetched, some
			// time after the constructor returns.
			var task = UpdateUserDetails();
		}



		private async Task UpdateUserDetails()
		{
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();

			EvraTo.DataServices.Shared.Contracts.Common.User userDetails = await VMService.UserSessionData.GetCurrentUser();
			Entity.EttCreatedBy = userDetails.UserDisplayName;
		}

		// Design Time Constructor
		public DocumentViewModel()
			: base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
		{
			// Only the designer gets sample values; at run time this constructor leaves the file
			// name and entity as the base sets them.
			if (IsInDesignMode)
			{
				_fileName = @"C:\Back Up\Test File Name.txt";

				Entity = new CloudDocumentEntity
				{
					EttDesc = "File Description"
				};
			}
		}

		//showing update button, if value is edited
		private void Entity_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
		{
			if (AddFileCommand != null)
			{
				AddFileCommand.RaiseCanExecuteChanged();
			}
		}


		//for loading thumbnail when file is selected
		private async Task<object> LoadThumbnail()
		{
			// Without a file name there is nothing to read, and the thumbnail image source is
			// null.
			if (!string.IsNullOrWhiteSpace(FileName))
			{
				return await VMService.ThumbnailService.GetThumbnailFromFile(FileName);
			}
			return null;
		}

		public async Task<object> GetThumbnail()
		{

			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();
			ImageSource bitmap = null;
			// Only the entity's first thumbnail is used, and only when it has a non-blank id;
			// otherwise null is returned.
			if (Entity != null && Entity.Thumbnails != null && Entity.Thumbnails.Any() && !string.IsNullOrWhiteSpace(Entity.Thumbnails.FirstOrDefault().ThbId))
			{
				ThumbnailDownloadRequestNew request = new ThumbnailDownloadRequestNew()
				{
					ThumbnailId = Entity.Thumbnails.FirstOrDefault().ThbId
				};
				ThumbnailDownloadResponse response = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadThumbnail(request, token).WithCatchCancellation();
				// A null response or missing bytes also yields null; otherwise the bytes are
				// wrapped in a stream and turned into an image.
				if (response != null && response.DocumentBytes != null)
				{
					bitmap = StreamHelper.GetImageAndDisposeStream(new MemoryStream(response.DocumentBytes));
				}
			}
			return bitmap;
		}



		#region Methods
		public bool CanViewFile()
		{
			// A document can be viewed when it is stored (it has an EttId) or when it has a local
			// file name.
			return Entity != null && (!string.IsNullOrWhiteSpace(Entity.EttId) || !string.IsNullOrWhiteSpace(FileName));
		}

		public void ViewFile()
		{
			// Not awaited: ViewDocument catches its own errors and reports them through alerts.
			var task = ViewDocument();
		}

		private async Task ViewDocument()
		{
			try
			{
				if (CanViewFile())
				{
					// A stored id takes precedence over a local file name.
					if (!string.IsNullOrWhiteSpace(Entity.EttId))
					{
						AddIsBusy();
						CloudDocumentDownloadRequest request = new CloudDocumentDownloadRequest();
						request.Identifier = Entity.EttId;
						request.DocumentCategory = _category;
						// Path.GetExtension keeps the dot, e.g. ".pdf", and the enum value whose
						// key equals it is picked; with no match FirstOrDefault yields the enum's
						// default value.
						request.DocumentFileType = EnumsHelper.GetValues<DocumentFileType>().Where(x => EnumsHelper.GetKeyValue(x) == Path.GetExtension(Entity.EttFileName)).FirstOrDefault();
						ReleaseCurrentCancelationToken();
						var cancelToken = CreateCurrentCancelationToken();
						CreateProgess();
					}
					else if (!string.IsNullOrWhiteSpace(FileName) && File.Exists(FileName))
					{
						// Hands the local path to Process.Start so the system opens it with its
						// associated program.
						Process.Start(FileName);
					}
					else
					{
						VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot view document. File does not exist.");
					}
				}
			}
			catch (Exception)
			{
				VMService.DialogService.AlertOnUI(MessageType.Error, "Could not view document.");
			}
			finally
			{
				// Runs after every outcome, including a caught exception.
				CleanupProgess();
				RemoveIsBusy();
			}

		}

		public static FileDialogParameters GetDialogParameters()
		{
			FileDialogParameters fileDialogParams = new FileDialogParameters(true)
			{
				Filter = "Text Files (.txt)|*.txt|Pdf Files (*.pdf)|*.pdf|bmp files (.bmp)|*.bmp|png files (.png)|*.png|CSV Files (.csv)|*.csv|GIF Files (.gif)|*.gif|JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg|Excel Files (.xlsx)|*.xlsx|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xls)|*.xls |All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png",
				Title = "Open",
				Multiselect = true
			};

			// The filter has 13 description/pattern pairs, so splitting on '|' gives 26 pieces and
			// 26 / 2 = 13. That is the position of the last pair, "All Files", when the index
			// counts from 1.
			fileDialogParams.FilterIndex = fileDialogParams.Filter.Split('|').Length / 2;//i.e. default should be AllFileFilter
			return fileDialogParams;
		}

		public static bool CanUploadFiles(string[] files)
		{
			FileDialogParameters fileDialogParams = DocumentViewModel.GetDialogParameters();
			fileDialogParams.FileNames = files;
			bool canUpload = true;
			string inValidMessage = string.Empty;
			// Every file is checked against both the type and size rules, and all problems are
			// gathered into one warning instead of stopping at the first.
			foreach (var file in files)
			{
				fileDialogParams.FileName = file;
				if (!FileDialogParametersExtensions.ValidateSelectedFileForExtension(fileDialogParams))
				{
					inValidMessage += string.Format("File {0} is not a acceptable type!", file);
					canUpload = false;
				}
				// The size checks use the file's size in bytes.
				long fileSize = new FileInfo(file).Length;
				// 2 * 1024 * 1024 = 2,097,152 bytes; a file of exactly that size still passes.
				if (fileSize > 2 * 1024 * 1024)
				{
					inValidMessage += string.Format("File {0} is greater than 2 MB!", file) + Environment.NewLine;
					canUpload = false;
				}
				else if (fileSize <= 0)
				{
					// Empty files are refused too; because of the else, an oversized file gets
					// only the size message.
					inValidMessage += string.Format("File {0} is a 0 byte file!", file) + Environment.NewLine;
					canUpload = false;
				}
			}
			if (!canUpload)
			{
				// A static method has no instance, so the dialog service comes from the
				// ServiceLocator.
				ServiceLocator.Current.GetInstance<IViewModelService>().DialogService.AlertOnUI(MessageType.Warning, inValidMessage.Trim());
			}
			return canUpload;
		}
		#endregion

		#region Progress Bar
		private void CreateProgess()
		{
			// Reuses an existing indicator, so the completion handler is attached only once.
			if (Progress == null)
			{
				Progress = new ProgressIndicator();
				Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
			}
		}

		private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
		{

			// When progress finishes, the indicator is detached and cleared.
			CleanupProgess();
		}
		#endregion

		private void RaiseSelectionChanged()
		{
			if (OnAttachmentSelected != null)
			{
				OnAttachmentSelected();
			}
		}

		public override bool Validate()
		{
			bool isValidate = base.Validate();
			// Failing validation marks the upload state as Error; passing sets it to None, even
			// after a completed add.
			UploadState = isValidate ? UploadStates.None : UploadStates.Error;
			return isValidate;
		}

		#region Validation

		private void CreateValidations()
		{
			AddPropertyValidation(() => EttDesc, () => string.IsNullOrWhiteSpace(EttDesc) ? "Title cannot be blank.." : string.Empty);
		}

		#endregion

		#region Cleanup
		private void CleanupProgess()
		{
			if (Progress != null)
			{
				// Unhooking before dropping the reference stops the indicator from calling back
				// into this view model.
				Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
				Progress = null;
			}
		}

		private void CleanupThumbnail()
		{
		}
		// The Cleanup method is called automatically by MVVM Light when view 
		// is not using this instance anymore.   
		public override void Cleanup()
		{
			CleanupProgess();
			CleanupThumbnail();
			// Clearing the fields means the lazy getters would build new commands if they were
			// read again.
			_viewFileCommand = null;
			_deleteFileCommand = null;
			base.Cleanup();
		}

		#endregion

		/// <summary>
		/// Explicit interface member that forwards to the inherited Save.
		/// </summary>
		Task IDocumentUpload.Save()
		{
			return Save();
		}


	}


}
