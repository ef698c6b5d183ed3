using System;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An OB crew document details, as its views show and edit it.
    /// </summary>
    public class OBCrewDocumentDetailsViewModel : BaseEntityWrapper<OBCrewDocumentDetails>
    {
        #region Constructors

        public OBCrewDocumentDetailsViewModel(OBCrewDocumentDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBCrewDocumentDetails.DocumentGroupName"/>
        /// </summary>
        public string DocumentGroupName
        {
            get { return Entity?.DocumentGroupName; }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentGroupName, value))
                {
                    Entity.DocumentGroupName = value;
                    RaisePropertyChanged(() => DocumentGroupName);
                }
            }
        }

        #endregion
    }
}
