/*
 * Wraps an EformTemplate so list and edit views can bind to it. Each entity property passes
 * straight through: the getter reads the wrapped entity, and the setter writes it, raises a change
 * notice and calls AddConditionalIsDirty, but only when the value differs. Two members live only
 * on the wrapper: the row tick IsFormSelected, which calls OnFormSelectionChanged, and the
 * callback OnIsActiveSs2ValueChanged, which the IsActiveSs2 setter fires after a change. Three
 * constructors exist: one wraps an existing template, one creates a fresh EformTemplate, and one
 * leaves all setup to the base.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common.EFormMaintainer;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A eform template, as its views show and edit it.
    /// </summary>
    public class EformTemplateViewModel : BaseEntityWrapper<EformTemplate>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing template and passes false for the base's third flag. The constructor
        /// that creates a new EformTemplate passes true there and always shows delete confirmation.
        /// </summary>
        public EformTemplateViewModel(EformTemplate entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty eform template; the caller fills it in.
        /// </summary>
        public EformTemplateViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EformTemplate(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// No entity is passed here. If Entity stays null, every getter gives its type default and
        /// every setter does nothing.
        /// </summary>
        public EformTemplateViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Raised when the row is ticked or unticked.
        /// </summary>
        public Action OnFormSelectionChanged { get; set; }

        /// <summary>
        /// Held on the wrapper, not the entity, so ticking a row never reaches the template and
        /// never marks it dirty.
        /// </summary>
        private bool _isFormSelected;

        /// <summary>
        /// The user's tick on the row of the e-form list.
        /// </summary>
        public bool IsFormSelected
        {
            // The getter reads the backing field only, and nothing else in this class writes it.
            get { return _isFormSelected; }
            set
            {
                // Set's result gates the callback, so it fires only when Set reports a change;
                // ticking an already ticked row does not call it again.
                if (Set(() => IsFormSelected, ref _isFormSelected, value))
                {
                    // The callback runs after the new value is stored and notified, so a handler
                    // that counts ticked rows already sees this row's new state.
                    OnFormSelectionChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// Raised after IsActiveSs2 changes.
        /// </summary>
        public Action OnIsActiveSs2ValueChanged { get; set; }

        /// <summary>
        /// <see cref="EformTemplate.AttributesList"/>
        /// </summary>
        public List<EFormMaintainerAttributeDetailResponse> AttributesList
        {
            // Returns the entity's own list instance. Items added or removed through it change the
            // template without any change notice or dirty marking.
            get { return Entity != null ? Entity.AttributesList : default(List<EFormMaintainerAttributeDetailResponse>); }
            set
            {
                // Equals on two lists compares references. Assigning a different list with the
                // same items still counts as a change and marks the record dirty, while assigning
                // the same instance again does nothing.
                if (Entity != null && !Equals(Entity.AttributesList, value))
                {
                    Entity.AttributesList = value;
                    // In every pass-through setter in this class, the notice and dirty marking
                    // follow the write to the entity. Keep that order when adding a property, so
                    // listeners read the new entity value.
                    RaisePropertyChanged(() => AttributesList);
                    // Called only on a real change, so writing back unchanged values through these
                    // setters leaves the dirty state alone.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EformTemplate.Description"/>
        /// </summary>
        public string Description
        {
            // Strings compare by content, so re-entering the same text does nothing. An empty
            // string written over null still counts as a change.
            get { return Entity != null ? Entity.Description : default(string); }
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
        /// <see cref="EformTemplate.EformTemplateId"/>
        /// </summary>
        public string EformTemplateId
        {
            get { return Entity != null ? Entity.EformTemplateId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EformTemplateId, value))
                {
                    Entity.EformTemplateId = value;
                    RaisePropertyChanged(() => EformTemplateId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EformTemplate.EformType"/>
        /// </summary>
        public string EformType
        {
            get { return Entity != null ? Entity.EformType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EformType, value))
                {
                    Entity.EformType = value;
                    RaisePropertyChanged(() => EformType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EformTemplate.EformTypeDescription"/>
        /// </summary>
        public string EformTypeDescription
        {
            get { return Entity != null ? Entity.EformTypeDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EformTypeDescription, value))
                {
                    Entity.EformTypeDescription = value;
                    RaisePropertyChanged(() => EformTypeDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EformTemplate.EformTypeId"/>
        /// </summary>
        public string EformTypeId
        {
            get { return Entity != null ? Entity.EformTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EformTypeId, value))
                {
                    Entity.EformTypeId = value;
                    RaisePropertyChanged(() => EformTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EformTemplate.EtpIsMandatory"/>
        /// </summary>
        public Nullable<bool> EtpIsMandatory
        {
            // A Nullable<bool> has three states, and with no entity the getter returns null rather
            // than false. Callers must treat null as distinct from false.
            get { return Entity != null ? Entity.EtpIsMandatory : default(Nullable<bool>); }
            set
            {
                // Equals boxes both nullable values: two nulls are equal, but null and false
                // differ. Clearing a false value to null therefore stores, notifies and marks
                // dirty.
                if (Entity != null && !Equals(Entity.EtpIsMandatory, value))
                {
                    Entity.EtpIsMandatory = value;
                    RaisePropertyChanged(() => EtpIsMandatory);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EformTemplate.FormGroupCount"/>
        /// </summary>
        public int FormGroupCount
        {
            // With no entity the count reads 0, the same as a template with no form groups.
            get { return Entity != null ? Entity.FormGroupCount : default(int); }
            set
            {
                // Ints compare by value: writing 3 over 3 does nothing, while writing 4 over 3
                // stores, notifies and marks dirty.
                if (Entity != null && !Equals(Entity.FormGroupCount, value))
                {
                    Entity.FormGroupCount = value;
                    RaisePropertyChanged(() => FormGroupCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EformTemplate.FormGroupDesc"/>
        /// </summary>
        public string FormGroupDesc
        {
            get { return Entity != null ? Entity.FormGroupDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FormGroupDesc, value))
                {
                    Entity.FormGroupDesc = value;
                    RaisePropertyChanged(() => FormGroupDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EformTemplate.FormName"/>
        /// </summary>
        public string FormName
        {
            get { return Entity != null ? Entity.FormName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FormName, value))
                {
                    Entity.FormName = value;
                    RaisePropertyChanged(() => FormName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EformTemplate.Interval"/>
        /// </summary>
        public string Interval
        {
            // Interval is held as text, and the setter stores whatever string it gets with no
            // parsing or range check.
            get { return Entity != null ? Entity.Interval : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Interval, value))
                {
                    Entity.Interval = value;
                    RaisePropertyChanged(() => Interval);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EformTemplate.IsActive"/>
        /// </summary>
        public Nullable<bool> IsActive
        {
            get { return Entity != null ? Entity.IsActive : default(Nullable<bool>); }
            set
            {
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EformTemplate.IsActiveSs2"/>
        /// </summary>
        public bool IsActiveSs2
        {
            // Unlike IsActive, this flag is a plain bool, so with no entity it reads false.
            get { return Entity != null ? Entity.IsActiveSs2 : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsActiveSs2, value))
                {
                    Entity.IsActiveSs2 = value;
                    RaisePropertyChanged(() => IsActiveSs2);
                    AddConditionalIsDirty();
                    // Fires last, only on a real change, after the entity, the notice and the
                    // dirty marking are all updated. A handler that reads IsActiveSs2 or the dirty
                    // state therefore sees the new values.
                    OnIsActiveSs2ValueChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="EformTemplate.IsApplicableToAllVessel"/>
        /// </summary>
        public Nullable<bool> IsApplicableToAllVessel
        {
            get { return Entity != null ? Entity.IsApplicableToAllVessel : default(Nullable<bool>); }
            set
            {
                if (Entity != null && !Equals(Entity.IsApplicableToAllVessel, value))
                {
                    Entity.IsApplicableToAllVessel = value;
                    RaisePropertyChanged(() => IsApplicableToAllVessel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EformTemplate.IsDeprecated"/>
        /// </summary>
        public bool IsDeprecated
        {
            // A plain bool that reads false without an entity, so a missing template cannot be
            // told apart here from one that is not deprecated.
            get { return Entity != null ? Entity.IsDeprecated : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeprecated, value))
                {
                    Entity.IsDeprecated = value;
                    RaisePropertyChanged(() => IsDeprecated);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EformTemplate.KeyField"/>
        /// </summary>
        public string KeyField
        {
            get { return Entity != null ? Entity.KeyField : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.KeyField, value))
                {
                    Entity.KeyField = value;
                    RaisePropertyChanged(() => KeyField);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EformTemplate.MappedVesselCount"/>
        /// </summary>
        public int MappedVesselCount
        {
            // Reads 0 without an entity. Only this setter changes the stored count; nothing here
            // derives it from VesselMappings.
            get { return Entity != null ? Entity.MappedVesselCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.MappedVesselCount, value))
                {
                    Entity.MappedVesselCount = value;
                    RaisePropertyChanged(() => MappedVesselCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EformTemplate.TemplateByteStream"/>
        /// </summary>
        public byte[] TemplateByteStream
        {
            // Returns the entity's array itself, so writing into its bytes edits the template
            // without a notice or dirty marking.
            get { return Entity != null ? Entity.TemplateByteStream : default(byte[]); }
            set
            {
                // Arrays compare by reference, so a new array holding identical bytes still counts
                // as a change.
                if (Entity != null && !Equals(Entity.TemplateByteStream, value))
                {
                    Entity.TemplateByteStream = value;
                    RaisePropertyChanged(() => TemplateByteStream);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EformTemplate.TemplateHtmlContent"/>
        /// </summary>
        public string TemplateHtmlContent
        {
            get { return Entity != null ? Entity.TemplateHtmlContent : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TemplateHtmlContent, value))
                {
                    Entity.TemplateHtmlContent = value;
                    RaisePropertyChanged(() => TemplateHtmlContent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EformTemplate.TreeNodeMappings"/>
        /// </summary>
        public List<VesModuleTreeNodeMapping> TreeNodeMappings
        {
            // As with AttributesList, the list is shared with the entity and the setter compares
            // it by reference.
            get { return Entity != null ? Entity.TreeNodeMappings : default(List<VesModuleTreeNodeMapping>); }
            set
            {
                if (Entity != null && !Equals(Entity.TreeNodeMappings, value))
                {
                    Entity.TreeNodeMappings = value;
                    RaisePropertyChanged(() => TreeNodeMappings);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EformTemplate.Version"/>
        /// </summary>
        public string Version
        {
            // Version is held as text and compared by content, so "1.0" and "1.00" count as
            // different values.
            get { return Entity != null ? Entity.Version : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Version, value))
                {
                    Entity.Version = value;
                    RaisePropertyChanged(() => Version);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EformTemplate.VesselMappings"/>
        /// </summary>
        public List<EFormTemplateVesselMapping> VesselMappings
        {
            get { return Entity != null ? Entity.VesselMappings : default(List<EFormTemplateVesselMapping>); }
            set
            {
                // Writing null over a null list is equal and does nothing. Writing null over a
                // non-null list stores null, notifies and marks dirty.
                if (Entity != null && !Equals(Entity.VesselMappings, value))
                {
                    Entity.VesselMappings = value;
                    RaisePropertyChanged(() => VesselMappings);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EformTemplate.VlkIdDataSource"/>
        /// </summary>
        public string VlkIdDataSource
        {
            get { return Entity != null ? Entity.VlkIdDataSource : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VlkIdDataSource, value))
                {
                    Entity.VlkIdDataSource = value;
                    RaisePropertyChanged(() => VlkIdDataSource);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
