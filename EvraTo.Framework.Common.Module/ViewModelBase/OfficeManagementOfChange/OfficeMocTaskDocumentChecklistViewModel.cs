using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.OfficeManagementOfChange
{
    /// <summary>
    /// An office moc task document checklist, as its views show and edit it.
    /// </summary>
    public class OfficeMocTaskDocumentChecklistViewModel : BaseEntityWrapper<OfficeMocTaskDocumentChecklist>
    {
        #region Constructors

        public OfficeMocTaskDocumentChecklistViewModel(OfficeMocTaskDocumentChecklist entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
