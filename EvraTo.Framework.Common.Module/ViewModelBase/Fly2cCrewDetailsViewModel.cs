using EvraTo.Contracts.Custom.Fly2c;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A fly2c crew details, as its views show and edit it.
    /// </summary>
    public class Fly2cCrewDetailsViewModel : BaseEntityWrapper<Fly2cCrewDetails>
    {
        #region Constructors

        public Fly2cCrewDetailsViewModel(Fly2cCrewDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public Fly2cCrewDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="Fly2cCrewDetails.TriId"/>
        /// </summary>
        public string TriId
        {
            get { return Entity != null ? Entity.TriId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TriId, value))
                {
                    Entity.TriId = value;
                    RaisePropertyChanged(() => TriId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
