/*
 * Wraps one required-document row of a MOC task checklist. Most pass-through properties write to
 * the entity only when the value differs, raise notification, then call OnChanged. OnChanged calls
 * AddConditionalIsDirty and invokes the ExternalChanges callback the owner sets. Choosing a
 * SelectedType copies its MoaId and MoaName into MoaIdChecklist and ChecklistDescription through
 * those setters, so the row is reported as changed. SetSelectedType shows a stored type without
 * going through the setters. Cleanup drops the callback and the selected type before base cleanup.
 */
using System;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange
{
    /// <summary>
    /// One document a task's checklist asks for (its document type, whether it is required, its
    /// status), as the task checklists list and edit it. Choosing the document type fills in the
    /// type's id and name; each change marks the row dirty and is reported to the page.
    /// </summary>
    public class MocTaskDocumentChecklistViewModel : BaseEntityWrapper<MocTaskDocumentChecklist>
    {
        #region Fields

        /// <summary>
        /// Kept only on the view model; the entity stores the type through MoaIdChecklist and
        /// ChecklistDescription instead.
        /// </summary>
        private MOCAttributeLookup _selectedType;

        #endregion

        #region Constructors

        /// <summary>
        /// A null entity is replaced by a new one. False is passed as the base's third argument,
        /// where the new-row constructor passes true.
        /// </summary>
        public MocTaskDocumentChecklistViewModel(MocTaskDocumentChecklist entity, INavigationContext context)
            : base(entity ?? new MocTaskDocumentChecklist(), context, false)
        {
        }

        /// <summary>
        /// A new checklist row; the user chooses its document type.
        /// </summary>
        public MocTaskDocumentChecklistViewModel(INavigationContext context)
            : base(new MocTaskDocumentChecklist(), context, true)
        {
        }

        /// <summary>
        /// Builds a new entity and passes a null navigation context.
        /// </summary>
        public MocTaskDocumentChecklistViewModel()
            : base(new MocTaskDocumentChecklist(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Called after the user changes the row.
        /// </summary>
        public Action ExternalChanges { get; set; }

        /// <summary>
        /// The document type the row asks for; choosing one sets <see cref="MoaIdChecklist"/> and
        /// <see cref="ChecklistDescription"/>.
        /// </summary>
        public MOCAttributeLookup SelectedType
        {
            get { return _selectedType; }
            set
            {
                // MvvmLight's Set returns true only when the value changes, so choosing the type
                // already selected rewrites nothing.
                if (Set(() => SelectedType, ref _selectedType, value))
                {
                    // Choosing null clears both MoaIdChecklist and ChecklistDescription. Each
                    // assignment goes through its setter, so each one that changes a value calls
                    // OnChanged.
                    MoaIdChecklist = value != null ? value.MoaId : null;
                    ChecklistDescription = value != null ? value.MoaName : null;
                }
            }
        }

        /// <summary>
        /// <see cref="MocTaskDocumentChecklist.MtcId"/>
        /// </summary>
        public string MtcId
        {
            get { return Entity?.MtcId; }
            set
            {
                // Change is tested against the entity before anything is written, raised or
                // reported.
                if (Entity != null && !Equals(Entity.MtcId, value))
                {
                    Entity.MtcId = value;
                    RaisePropertyChanged(() => MtcId);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MocTaskDocumentChecklist.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MocTaskDocumentChecklist.MtdId"/>
        /// </summary>
        public string MtdId
        {
            get { return Entity?.MtdId; }
            set
            {
                if (Entity != null && !Equals(Entity.MtdId, value))
                {
                    Entity.MtdId = value;
                    RaisePropertyChanged(() => MtdId);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MocTaskDocumentChecklist.MoaIdChecklist"/>
        /// </summary>
        public string MoaIdChecklist
        {
            get { return Entity?.MoaIdChecklist; }
            set
            {
                if (Entity != null && !Equals(Entity.MoaIdChecklist, value))
                {
                    Entity.MoaIdChecklist = value;
                    RaisePropertyChanged(() => MoaIdChecklist);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MocTaskDocumentChecklist.ChecklistDescription"/>
        /// </summary>
        public string ChecklistDescription
        {
            get { return Entity?.ChecklistDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.ChecklistDescription, value))
                {
                    Entity.ChecklistDescription = value;
                    RaisePropertyChanged(() => ChecklistDescription);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MocTaskDocumentChecklist.Description"/>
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
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MocTaskDocumentChecklist.IsRequired"/>
        /// </summary>
        public bool IsRequired
        {
            // Reads as false when there is no entity.
            get { return Entity != null && Entity.IsRequired; }
            set
            {
                if (Entity != null && !Equals(Entity.IsRequired, value))
                {
                    Entity.IsRequired = value;
                    RaisePropertyChanged(() => IsRequired);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MocTaskDocumentChecklist.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // The checklist collection sets this flag to delete a saved row instead of removing
            // it.
            get { return Entity != null && Entity.IsDeleted; }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MocTaskDocumentChecklist.ChecklistStatusId"/>
        /// </summary>
        public string ChecklistStatusId
        {
            get { return Entity?.ChecklistStatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.ChecklistStatusId, value))
                {
                    Entity.ChecklistStatusId = value;
                    RaisePropertyChanged(() => ChecklistStatusId);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MocTaskDocumentChecklist.ChecklistDctId"/>
        /// </summary>
        public string ChecklistDctId
        {
            get { return Entity?.ChecklistDctId; }
            set
            {
                if (Entity != null && !Equals(Entity.ChecklistDctId, value))
                {
                    Entity.ChecklistDctId = value;
                    RaisePropertyChanged(() => ChecklistDctId);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Shows the row's stored document type as chosen, without counting it as a change.
        /// </summary>
        public void SetSelectedType(MOCAttributeLookup type)
        {
            // Writes the backing field directly, so MoaIdChecklist and ChecklistDescription are
            // left as they are. Neither AddConditionalIsDirty nor ExternalChanges runs.
            _selectedType = type;
            RaisePropertyChanged(() => SelectedType);
        }

        /// <summary>
        /// Shared tail of every setter that changed a value.
        /// </summary>
        private void OnChanged()
        {
            AddConditionalIsDirty();
            // Skipped when no owner has set a callback.
            ExternalChanges?.Invoke();
        }

        public override void Cleanup()
        {
            // The callback is dropped first, so nothing reaches the owner during or after base
            // cleanup.
            ExternalChanges = null;
            _selectedType = null;
            base.Cleanup();
        }

        #endregion
    }
}
