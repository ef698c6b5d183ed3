/*
 * Wraps a BreaksAndBadWeatherDetail entity for views, exposing its SpaId and VesId strings. Each
 * getter reads the entity. On a real change, each setter writes the entity, raises a property
 * change and calls AddConditionalIsDirty, in that order.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A break or spell of bad weather in a voyage report.
    /// </summary>
    public class BreaksAndBadWeatherDetailViewModel : BaseEntityWrapper<BreaksAndBadWeatherDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument. Both flags default to true and are passed
        /// through as given.
        /// </summary>
        public BreaksAndBadWeatherDetailViewModel(BreaksAndBadWeatherDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BreaksAndBadWeatherDetail.SpaId"/>
        /// </summary>
        public string SpaId
        {
            // Returns null while no entity is wrapped.
            get { return Entity != null ? Entity.SpaId : default(string); }
            set
            {
                // A null Entity or an unchanged value returns early, so no notification is raised
                // and the dirty call is skipped. A write made while no entity is wrapped is lost,
                // not kept for later.
                if (Entity != null && !Equals(Entity.SpaId, value))
                {
                    Entity.SpaId = value;
                    RaisePropertyChanged(() => SpaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BreaksAndBadWeatherDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
