using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A voyage activity specific details response, as its views show and edit it.
    /// </summary>
    public class VoyageActivitySpecificDetailsResponseViewModel : BaseEntityWrapper<VoyageActivitySpecificDetailsResponse>
    {
        #region Constructors

        public VoyageActivitySpecificDetailsResponseViewModel(VoyageActivitySpecificDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public VoyageActivitySpecificDetailsResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VoyageActivitySpecificDetailsResponse.PlkId"/>
        /// </summary>
        public string PlkId
        {
            get { return Entity != null ? Entity.PlkId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkId, value))
                {
                    Entity.PlkId = value;
                    RaisePropertyChanged(() => PlkId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
