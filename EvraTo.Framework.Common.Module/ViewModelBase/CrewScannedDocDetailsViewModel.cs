/*
 * Presents one scanned crew document as a selectable list row. Bindable properties read and write
 * the wrapped entity, while the owning list supplies delegates for the selection callback and for
 * opening the attachment. The constructor that takes an entity listens to the row's own
 * PropertyChanged and turns each IsSelected change into a call to OnSelected. It skips that call
 * while ChangeSelection is setting the tick, which ChangeSelection marks with a flag for the
 * length of the assignment. ViewAttachmentCommand forwards to the ViewAttachment and
 * CanViewAttachment delegates, and RaiseCommands asks for the command to be queried again when
 * their outcome may have changed. DisplayText and IsFileExists live only on the view model, not on
 * the entity, so they are neither saved nor marked dirty.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A scanned document of a crew member.
    /// </summary>
    public class CrewScannedDocDetailsViewModel : BaseEntityWrapper<CrewScannedDocDetails>
    {
        #region Constructors

        /// <summary>
        /// The third base argument is false here, and the dirty-marking and delete-confirmation
        /// flags are passed on from the caller. The entity is passed on unchanged, so with a null
        /// entity the getters read null, false or a null category, and the setters do nothing.
        /// </summary>
        public CrewScannedDocDetailsViewModel(CrewScannedDocDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // Listening to its own event lets the row react to IsSelected, which is not declared
            // in this class, without overriding it. The handler runs synchronously inside whatever
            // raises the IsSelected notification, and that is what lets the flag set in
            // ChangeSelection suppress the callback.
            PropertyChanged += (s, e) =>
            {
                // Both conditions are needed: changes to other properties are ignored, and changes
                // made through ChangeSelection are skipped while the flag is true.
                if (e.PropertyName == nameof(IsSelected) && !_isChangingSelection)
                {
                    // OnSelected may be left unset, in which case the null-conditional call does
                    // nothing.
                    OnSelected?.Invoke();
                }
            };
        }

        /// <summary>
        /// Runs the base parameterless constructor and attaches no PropertyChanged handler, so a
        /// row built this way never invokes OnSelected, even when IsSelected changes.
        /// </summary>
        public CrewScannedDocDetailsViewModel()
        {
        }

        #endregion

        #region Fields

        /// <summary>
        /// True only while ChangeSelection is assigning IsSelected; the handler attached in the
        /// constructor reads it.
        /// </summary>
        private bool _isChangingSelection;
        private DisplayTextViewModel _displayText;
        /// <summary>
        /// Created on the first read of ViewAttachmentCommand and reused after that, so
        /// RaiseCommands and the bindings all act on the same command instance.
        /// </summary>
        private RelayCommand _viewAttachmentCommand;

        #endregion

        #region Properties

        /// <summary>
        /// Called when the user ticks or unticks the row, so the list updates its select-all box and commands.
        /// </summary>
        public Action OnSelected { get; set; }

        /// <summary>
        /// Opens the row's document; set by the owning list.
        /// </summary>
        public Action<CrewScannedDocDetailsViewModel> ViewAttachment { get; set; }

        /// <summary>
        /// Whether the row's document can be opened; set by the owning list.
        /// </summary>
        public Func<CrewScannedDocDetailsViewModel, bool> CanViewAttachment { get; set; }

        /// <summary>
        /// Opens the row's document.
        /// </summary>
        public RelayCommand ViewAttachmentCommand
        {
            // The lambdas read ViewAttachment and CanViewAttachment each time they run, not when
            // the command is built, so the list can assign them after the command exists. With no
            // CanViewAttachment the command cannot execute, and with no ViewAttachment executing
            // it does nothing. The result of CanViewAttachment is not watched, so RaiseCommands
            // must be called whenever that result may change.
            get { return _viewAttachmentCommand ?? (_viewAttachmentCommand = new RelayCommand(() => ViewAttachment?.Invoke(this), () => CanViewAttachment != null && CanViewAttachment(this))); }
        }

        /// <summary>
        /// The text and colour the row shows for its linked record, as the list sets it.
        /// </summary>
        public DisplayTextViewModel DisplayText
        {
            get { return _displayText; }
            // Set stores the value and raises PropertyChanged only when the new value differs from
            // the stored one.
            set { Set(() => DisplayText, ref _displayText, value); }
        }

        /// <summary>
        /// Whether the document's file was found in the cloud store (set by the export screen).
        /// </summary>
        public bool IsFileExists { get; set; }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.EntityTableId"/>
        /// </summary>
        public string EntityTableId
        {
            // With no entity this reads null and the setter ignores writes; every entity-backed
            // property in this class uses the same guard.
            get { return Entity?.EntityTableId; }
            set
            {
                // A write of the same value is dropped before any notification or dirty marking
                // takes place.
                if (Entity != null && !Equals(Entity.EntityTableId, value))
                {
                    Entity.EntityTableId = value;
                    RaisePropertyChanged(() => EntityTableId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.ScannedDocumentId"/>
        /// </summary>
        public string ScannedDocumentId
        {
            get { return Entity?.ScannedDocumentId; }
            set
            {
                if (Entity != null && !Equals(Entity.ScannedDocumentId, value))
                {
                    Entity.ScannedDocumentId = value;
                    RaisePropertyChanged(() => ScannedDocumentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.FileName"/>
        /// </summary>
        public string FileName
        {
            get { return Entity?.FileName; }
            set
            {
                if (Entity != null && !Equals(Entity.FileName, value))
                {
                    Entity.FileName = value;
                    RaisePropertyChanged(() => FileName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.AttachmentSource"/>
        /// </summary>
        public string AttachmentSource
        {
            get { return Entity?.AttachmentSource; }
            set
            {
                if (Entity != null && !Equals(Entity.AttachmentSource, value))
                {
                    Entity.AttachmentSource = value;
                    RaisePropertyChanged(() => AttachmentSource);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity?.Description; }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.CrewDocumentId"/>
        /// </summary>
        public string CrewDocumentId
        {
            get { return Entity?.CrewDocumentId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewDocumentId, value))
                {
                    Entity.CrewDocumentId = value;
                    RaisePropertyChanged(() => CrewDocumentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.FileSize"/>
        /// </summary>
        public int? FileSize
        {
            get { return Entity?.FileSize; }
            set
            {
                // Nullable sizes are compared by value after boxing: null against null counts as
                // no change, while null against a number counts as a change.
                if (Entity != null && !Equals(Entity.FileSize, value))
                {
                    Entity.FileSize = value;
                    RaisePropertyChanged(() => FileSize);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.CloudStatus"/>
        /// </summary>
        public int? CloudStatus
        {
            get { return Entity?.CloudStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.CloudStatus, value))
                {
                    Entity.CloudStatus = value;
                    RaisePropertyChanged(() => CloudStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.Type"/>
        /// </summary>
        public string Type
        {
            // The explicit conditional used here and in the properties below gives the same result
            // as the null-conditional reads above: null for strings, false for the two flags and
            // null for EntityTableEnum.
            get { return Entity != null ? Entity.Type : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Type, value))
                {
                    Entity.Type = value;
                    RaisePropertyChanged(() => Type);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.AtsType"/>
        /// </summary>
        public string AtsType
        {
            get { return Entity != null ? Entity.AtsType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AtsType, value))
                {
                    Entity.AtsType = value;
                    RaisePropertyChanged(() => AtsType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.AttachmentSubTypeId"/>
        /// </summary>
        public string AttachmentSubTypeId
        {
            get { return Entity != null ? Entity.AttachmentSubTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AttachmentSubTypeId, value))
                {
                    Entity.AttachmentSubTypeId = value;
                    RaisePropertyChanged(() => AttachmentSubTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.CloudExtensionId"/>
        /// </summary>
        public string CloudExtensionId
        {
            get { return Entity != null ? Entity.CloudExtensionId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CloudExtensionId, value))
                {
                    Entity.CloudExtensionId = value;
                    RaisePropertyChanged(() => CloudExtensionId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.CloudExtensionNotes"/>
        /// </summary>
        public string CloudExtensionNotes
        {
            get { return Entity != null ? Entity.CloudExtensionNotes : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CloudExtensionNotes, value))
                {
                    Entity.CloudExtensionNotes = value;
                    RaisePropertyChanged(() => CloudExtensionNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.EntityReference1"/>
        /// </summary>
        public string EntityReference1
        {
            get { return Entity != null ? Entity.EntityReference1 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EntityReference1, value))
                {
                    Entity.EntityReference1 = value;
                    RaisePropertyChanged(() => EntityReference1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.EntityReference2"/>
        /// </summary>
        public string EntityReference2
        {
            get { return Entity != null ? Entity.EntityReference2 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EntityReference2, value))
                {
                    Entity.EntityReference2 = value;
                    RaisePropertyChanged(() => EntityReference2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.LinkedDescription"/>
        /// </summary>
        public string LinkedDescription
        {
            get { return Entity != null ? Entity.LinkedDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LinkedDescription, value))
                {
                    Entity.LinkedDescription = value;
                    RaisePropertyChanged(() => LinkedDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.IsSentToSeafarer"/>
        /// </summary>
        public bool IsSentToSeafarer
        {
            // With no entity the flag reads false, so a missing entity and a document not sent to
            // the seafarer look the same to a view.
            get { return Entity != null ? Entity.IsSentToSeafarer : default(bool); }
            set
            {
                // The bool values are boxed for object.Equals and compared by value, so setting
                // the flag to its current value is a no-op.
                if (Entity != null && !Equals(Entity.IsSentToSeafarer, value))
                {
                    Entity.IsSentToSeafarer = value;
                    RaisePropertyChanged(() => IsSentToSeafarer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.IsCrewPersonalNotesLocked"/>
        /// </summary>
        public bool IsCrewPersonalNotesLocked
        {
            get { return Entity != null ? Entity.IsCrewPersonalNotesLocked : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCrewPersonalNotesLocked, value))
                {
                    Entity.IsCrewPersonalNotesLocked = value;
                    RaisePropertyChanged(() => IsCrewPersonalNotesLocked);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.EntityTableEnum"/>
        /// </summary>
        public DocumentCategory? EntityTableEnum
        {
            get { return Entity != null ? Entity.EntityTableEnum : default(DocumentCategory?); }
            set
            {
                // Nullable enum values are compared by value; a move between null and any category
                // counts as a change and marks the record.
                if (Entity != null && !Equals(Entity.EntityTableEnum, value))
                {
                    Entity.EntityTableEnum = value;
                    RaisePropertyChanged(() => EntityTableEnum);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Ticks or unticks the row without calling back <see cref="OnSelected"/>.
        /// </summary>
        public void ChangeSelection(bool isSelected)
        {
            // The flag is raised before the assignment, so the IsSelected notification raised
            // synchronously during it finds the flag true and skips OnSelected.
            _isChangingSelection = true;
            IsSelected = isSelected;
            // The flag is cleared straight after, so the next change of IsSelected made any other
            // way reaches OnSelected again.
            _isChangingSelection = false;
        }

        /// <summary>
        /// Re-evaluates the row's commands.
        /// </summary>
        public void RaiseCommands()
        {
            // Reading the property creates the command if it does not exist yet.
            // RaiseCanExecuteChanged then makes bound controls query CanViewAttachment again.
            ViewAttachmentCommand.RaiseCanExecuteChanged();
        }

        #endregion
    }
}
