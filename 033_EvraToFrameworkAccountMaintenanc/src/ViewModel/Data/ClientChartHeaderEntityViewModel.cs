/*
 * Wraps a client chart header entity for binding, exposing its id and description. An existing
 * entity reaches the base with false. The new-entity constructor builds an empty
 * ClientChartHeaderEntity, passes true and runs OnCreated before OnInitialised. Each setter
 * forwards to the entity only when one is wrapped, lets a changing hook adjust the value, and
 * marks the wrapper dirty on a real change. It then notifies listeners.
 */
using System;
using System.Linq.Expressions;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class ClientChartHeaderEntityViewModel : BaseEntityWrapper<ClientChartHeaderEntity>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ClientChartHeaderEntityViewModel"/> class.
        /// </summary>
        /// <param name="entity">The persistent entity.</param>
        public ClientChartHeaderEntityViewModel(ClientChartHeaderEntity entity, INavigationContext context)
            : base(entity, context, false, true)
        {
            // Only the initialisation hook runs for an entity that already exists.
            OnInitialised();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ClientChartHeaderEntityViewModel"/> class for a new entity.
        /// </summary>
        public ClientChartHeaderEntityViewModel(INavigationContext context)
            : base(new ClientChartHeaderEntity(), context, true, true)
        {
            // The creation hook comes first, so anything it sets up is in place when OnInitialised
            // runs.
            OnCreated();
            OnInitialised();
        }

        /// <summary>
        /// Leaves base construction to its parameterless form; neither hook runs.
        /// </summary>
        public ClientChartHeaderEntityViewModel()
        {
            
        }

        #endregion

        #region Methods

        protected virtual void OnCreated()
        {
        }

        protected virtual void OnInitialised()
        {
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the client chart header id.
        /// </summary>
        public String ClhId
        {
            // Returns null rather than throwing when no entity is wrapped.
            get => Entity?.ClhId;
            set
            {
                // Without an entity both the write and the notification are skipped.
                if (Entity != null)
                {
                    OnClhIdChanging(ref value);
                    // Only when the value really differs are the entity, dirty state and changed
                    // hook touched. Setting the same id again leaves the wrapper clean.
                    if (!Equals(Entity.ClhId, value))
                    {
                        Entity.ClhId = value;
                        AddIsDirty();
                        OnClhIdChanged();
                    }
                    RaisePropertyChanged(() => ClhId);
                }
            }
        }

        /// <summary>
        /// Gets or sets the client chart header description.
        /// </summary>
        public String ClhDesc
        {
            get => Entity?.ClhDesc;
            set
            {
                // Same guard as ClhId: no entity, no write and no notification.
                if (Entity != null)
                {
                    OnClhDescChanging(ref value);
                    if (!Equals(Entity.ClhDesc, value))
                    {
                        Entity.ClhDesc = value;
                        AddIsDirty();
                        OnClhDescChanged();
                    }
                    // Fires even when the description was unchanged.
                    RaisePropertyChanged(() => ClhDesc);
                }
            }
        }
        #endregion

        #region Change Methods

        private void OnClhIdChanging(ref string value)
        {
        }

        private void OnClhIdChanged()
        {
        }

        private void OnClhDescChanging(ref string value)
        {
        }

        private void OnClhDescChanged()
        {
        }
        #endregion
    }
}
