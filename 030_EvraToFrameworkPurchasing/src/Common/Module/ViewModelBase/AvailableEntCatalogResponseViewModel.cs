/*
 * Wraps an AvailableEntCatalogResponse, one entry of a catalogue list, and exposes its id, name
 * and address for binding. Each getter reads from the entity and returns null when none is
 * wrapped. Each setter changes the entity only when the value differs, then raises a change notice
 * for that property and calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A available ent catalog response, as its views show and edit it.
    /// </summary>
    public class AvailableEntCatalogResponseViewModel : BaseEntityWrapper<AvailableEntCatalogResponse>
    {
        #region Constructors

        public AvailableEntCatalogResponseViewModel()
        {
        }

        /// <summary>
        /// Both flags default to true and pass unchanged to the base wrapper, while the third base
        /// argument is fixed to false.
        /// </summary>
        public AvailableEntCatalogResponseViewModel(AvailableEntCatalogResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AvailableEntCatalogResponse.EchId"/>
        /// </summary>
        public string EchId
        {
            get { return Entity != null ? Entity.EchId : default(string); }
            set
            {
                // The comparison runs before the write, so setting "abc" over "abc" does nothing.
                // Setting null over "abc" writes null, notifies and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.EchId, value))
                {
                    Entity.EchId = value;
                    RaisePropertyChanged(() => EchId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AvailableEntCatalogResponse.CatalogName"/>
        /// </summary>
        public string CatalogName
        {
            get { return Entity != null ? Entity.CatalogName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CatalogName, value))
                {
                    Entity.CatalogName = value;
                    RaisePropertyChanged(() => CatalogName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AvailableEntCatalogResponse.CatalogURL"/>
        /// </summary>
        public string CatalogURL
        {
            // The address is kept as a plain string, and nothing here checks its form.
            get { return Entity != null ? Entity.CatalogURL : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CatalogURL, value))
                {
                    Entity.CatalogURL = value;
                    RaisePropertyChanged(() => CatalogURL);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
