/*
 * Wraps EntCatalogueComponentDetails for views and exposes EppId and CoyId as pass-through
 * properties. Each setter writes to the entity and, only on a real change, raises a change notice
 * and calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An ent catalogue component details, as its views show and edit it.
    /// </summary>
    public class EntCatalogueComponentDetailsViewModel : BaseEntityWrapper<EntCatalogueComponentDetails>
    {
        #region Constructors

        public EntCatalogueComponentDetailsViewModel()
        {
        }

        /// <summary>
        /// Passes false for the base's third flag. The parameterless constructor passes no entity,
        /// so while Entity is null both properties read null and ignore writes.
        /// </summary>
        public EntCatalogueComponentDetailsViewModel(EntCatalogueComponentDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntCatalogueComponentDetails.EppId"/>
        /// </summary>
        public string EppId
        {
            get { return Entity != null ? Entity.EppId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EppId, value))
                {
                    Entity.EppId = value;
                    RaisePropertyChanged(() => EppId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueComponentDetails.CoyId"/>
        /// </summary>
        public string? CoyId
        {
            // The string? annotation only marks CoyId as nullable for the compiler. At run time it
            // is a plain string, and default(string?) is null just like default(string).
            get { return Entity != null ? Entity.CoyId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
