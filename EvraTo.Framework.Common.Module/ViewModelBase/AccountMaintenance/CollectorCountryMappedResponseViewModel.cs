/*
 * Binds the CntId and CucmId strings of a CollectorCountryMappedResponse. Each setter writes the
 * entity only when one exists and the value changed, then raises the change and calls
 * AddConditionalIsDirty.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance
{
    /// <summary>
    /// A collector country mapped response, as its views show and edit it.
    /// </summary>
    public class CollectorCountryMappedResponseViewModel : BaseEntityWrapper<CollectorCountryMappedResponse>
    {
        #region Constructors

        /// <summary>
        /// This is the only constructor, so an entity is always passed in.
        /// </summary>
        public CollectorCountryMappedResponseViewModel(CollectorCountryMappedResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CollectorCountryMappedResponse.CntId"/>
        /// </summary>
        public string CntId
        {
            // Returns null, not an empty string, when Entity is null.
            get { return Entity != null ? Entity.CntId : default(string); }
            set
            {
                // Ordinal string equality means only a real text difference gets past this guard.
                if (Entity != null && !Equals(Entity.CntId, value))
                {
                    Entity.CntId = value;
                    RaisePropertyChanged(() => CntId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CollectorCountryMappedResponse.CucmId"/>
        /// </summary>
        public string CucmId
        {
            get { return Entity != null ? Entity.CucmId : default(string); }
            set
            {
                // The two ids are set independently; nothing here keeps CntId and CucmId in step.
                if (Entity != null && !Equals(Entity.CucmId, value))
                {
                    Entity.CucmId = value;
                    RaisePropertyChanged(() => CucmId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
