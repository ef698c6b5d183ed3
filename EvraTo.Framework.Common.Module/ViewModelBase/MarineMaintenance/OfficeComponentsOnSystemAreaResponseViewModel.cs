/*
 * Wraps an office component on a system area for binding. ComponentId and ComponentName read from
 * the wrapped entity and write back to it. Each setter writes only on a real change. It then
 * raises the property change and marks the row dirty, in that order, so listeners always see the
 * new value before the row counts as edited.
 */
using EvraTo.Framework.Common.Model.PMSBuilder;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.MarineMaintenance
{
    /// <summary>
    /// Wraps <see cref="OfficeComponentsOnSystemAreaResponse"/> for the pages that list and show it.
    /// </summary>
    public class OfficeComponentsOnSystemAreaResponseViewModel : BaseEntityWrapper<OfficeComponentsOnSystemAreaResponse>
    {
        #region Constructors

        /// <summary>
        /// A null entity is swapped for an empty one, so after this constructor the accessors find
        /// an entity to read and write.
        /// </summary>
        public OfficeComponentsOnSystemAreaResponseViewModel(OfficeComponentsOnSystemAreaResponse entity, INavigationContext context)
            : base(entity ?? new OfficeComponentsOnSystemAreaResponse(), context, false)
        {
        }

        /// <summary>
        /// Starts on an empty entity with no navigation context and false as the third base
        /// argument.
        /// </summary>
        public OfficeComponentsOnSystemAreaResponseViewModel()
            : base(new OfficeComponentsOnSystemAreaResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OfficeComponentsOnSystemAreaResponse.ComponentId"/>
        /// </summary>
        public string ComponentId
        {
            // Reads null when there is no entity, the same as an entity whose id is unset.
            get { return Entity != null ? Entity.ComponentId : default(string); }
            set
            {
                // Equals compares the strings by value and accepts null on either side. Setting
                // the same id twice, or null over null, does nothing the second time and keeps the
                // row clean.
                if (Entity != null && !Equals(Entity.ComponentId, value))
                {
                    Entity.ComponentId = value;
                    // Raised only after the entity holds the new id, so a listener reading
                    // ComponentId in its handler gets the updated value.
                    RaisePropertyChanged(() => ComponentId);
                    // Comes last and only on an actual change, so re-sending an unchanged value
                    // never dirties the row.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeComponentsOnSystemAreaResponse.ComponentName"/>
        /// </summary>
        public string ComponentName
        {
            get { return Entity != null ? Entity.ComponentName : default(string); }
            set
            {
                // Same guard as ComponentId: with no entity, or with the same text, no event is
                // raised and nothing is marked dirty.
                if (Entity != null && !Equals(Entity.ComponentName, value))
                {
                    Entity.ComponentName = value;
                    RaisePropertyChanged(() => ComponentName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
