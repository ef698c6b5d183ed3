/*
 * Presents an AccCompanyResponse's CoyId and WelnerenVesselName as bindable properties that read
 * and write straight through to the wrapped entity. Each setter acts only when an entity is
 * present and the new value differs. It then raises a change notification for that property and
 * calls AddConditionalIsDirty, so bound views and dirty tracking both follow edits.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.AccCompanyHierarchy
{
    /// <summary>
    /// An acc company response, as its views show and edit it.
    /// </summary>
    public class AccCompanyResponseViewModel : BaseEntityWrapper<AccCompanyResponse>
    {
        #region Constructors

        /// <summary>
        /// Hands nothing to the base, so until an entity exists the getters return null and the
        /// setters drop the values given to them.
        /// </summary>
        public AccCompanyResponseViewModel()
        {
        }

        public AccCompanyResponseViewModel(AccCompanyResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccCompanyResponse.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity?.CoyId; }
            set
            {
                // object.Equals compares strings by content, so setting "A1" over "A1", or null
                // over null, raises nothing and leaves the dirty state untouched.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyResponse.WelnerenVesselName"/>
        /// </summary>
        public string WelnerenVesselName
        {
            get { return Entity?.WelnerenVesselName; }
            set
            {
                if (Entity != null && !Equals(Entity.WelnerenVesselName, value))
                {
                    Entity.WelnerenVesselName = value;
                    RaisePropertyChanged(() => WelnerenVesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
