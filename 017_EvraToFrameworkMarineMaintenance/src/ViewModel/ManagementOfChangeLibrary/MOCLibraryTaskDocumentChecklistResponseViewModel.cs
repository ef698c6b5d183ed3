using System;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Model.Marine.MOCLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary
{
    /// <summary>
    /// One document a MOC library task's checklist asks for, as the task checklist dialog lists
    /// and edits it. Choosing the document type fills in the type's id and name.
    /// </summary>
    public class MOCLibraryTaskDocumentChecklistResponseViewModel : BaseEntityWrapper<MOCLibraryTaskDocumentChecklistResponse>
    {
        private MOCAttributeLookup _selectedType;

        public MOCLibraryTaskDocumentChecklistResponseViewModel(MOCLibraryTaskDocumentChecklistResponse entity, INavigationContext context)
            : base(entity ?? new MOCLibraryTaskDocumentChecklistResponse(), context, false)
        {
        }

        public MOCLibraryTaskDocumentChecklistResponseViewModel()
            : base(new MOCLibraryTaskDocumentChecklistResponse(), null, false)
        {
        }

        /// <summary>
        /// A new checklist row; the user chooses its document type.
        /// </summary>
        public MOCLibraryTaskDocumentChecklistResponseViewModel(INavigationContext context)
            : base(new MOCLibraryTaskDocumentChecklistResponse(), context, true)
        {
        }

        /// <summary>
        /// The document type the row asks for; choosing one sets MoaIdChecklist and ChecklistDescription.
        /// </summary>
        public MOCAttributeLookup SelectedType
        {
            get { return _selectedType; }
            set
            {
                if (Set(() => SelectedType, ref _selectedType, value))
                {
                    MoaIdChecklist = value?.MoaId;
                    ChecklistDescription = value?.MoaName;
                }
            }
        }

        public string MtcId => Entity?.MtcId;

        public string MoaIdChecklist
        {
            get { return Entity?.MoaIdChecklist; }
            set { if (Entity != null && Entity.MoaIdChecklist != value) { Entity.MoaIdChecklist = value; RaisePropertyChanged(() => MoaIdChecklist); AddConditionalIsDirty(); } }
        }

        public string ChecklistDescription
        {
            get { return Entity?.ChecklistDescription; }
            set { if (Entity != null && Entity.ChecklistDescription != value) { Entity.ChecklistDescription = value; RaisePropertyChanged(() => ChecklistDescription); AddConditionalIsDirty(); } }
        }

        public string Description
        {
            get { return Entity?.Description; }
            set { if (Entity != null && Entity.Description != value) { Entity.Description = value; RaisePropertyChanged(() => Description); AddConditionalIsDirty(); } }
        }

        public bool IsRequired
        {
            get { return Entity != null && Entity.IsRequired; }
            set { if (Entity != null && Entity.IsRequired != value) { Entity.IsRequired = value; RaisePropertyChanged(() => IsRequired); AddConditionalIsDirty(); } }
        }

        public bool IsDeleted
        {
            get { return Entity != null && Entity.IsDeleted; }
            set { if (Entity != null && Entity.IsDeleted != value) { Entity.IsDeleted = value; RaisePropertyChanged(() => IsDeleted); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// Shows the row's stored document type as chosen, without counting it as a change.
        /// </summary>
        public void SetSelectedType(MOCAttributeLookup type)
        {
            _selectedType = type;
            RaisePropertyChanged(() => SelectedType);
        }

        public override void Cleanup()
        {
            _selectedType = null;
            base.Cleanup();
        }
    }
}
