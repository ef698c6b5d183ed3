using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A hazard occurrence linked to a record.
    /// </summary>
    public class HazoccLinkResponseViewModel : BaseEntityWrapper<HazoccLinkResponse>
    {
        #region Constructors

        public HazoccLinkResponseViewModel(HazoccLinkResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="HazoccLinkResponse.Identifier"/>
        /// </summary>
        public string Identifier
        {
            get { return Entity != null ? Entity.Identifier : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Identifier, value))
                {
                    Entity.Identifier = value;
                    RaisePropertyChanged(() => Identifier);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
