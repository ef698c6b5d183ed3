using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.AccCompanyHierarchy
{
    /// <summary>
    /// A save acc company hierarchy request, as its views show and edit it.
    /// </summary>
    public class SaveAccCompanyHierarchyRequestViewModel : BaseEntityWrapper<SaveAccCompanyHierarchyRequest>
    {
        #region Constructors

        public SaveAccCompanyHierarchyRequestViewModel(SaveAccCompanyHierarchyRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public SaveAccCompanyHierarchyRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new SaveAccCompanyHierarchyRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SaveAccCompanyHierarchyRequest.ChildCoy"/>
        /// </summary>
        public string ChildCoy
        {
            get { return Entity?.ChildCoy; }
            set
            {
                if (Entity != null && !Equals(Entity.ChildCoy, value))
                {
                    Entity.ChildCoy = value;
                    RaisePropertyChanged(() => ChildCoy);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveAccCompanyHierarchyRequest.ACH_ID"/>
        /// </summary>
        public string ACH_ID
        {
            get { return Entity?.ACH_ID; }
            set
            {
                if (Entity != null && !Equals(Entity.ACH_ID, value))
                {
                    Entity.ACH_ID = value;
                    RaisePropertyChanged(() => ACH_ID);
                }
            }
        }

        #endregion
    }
}
