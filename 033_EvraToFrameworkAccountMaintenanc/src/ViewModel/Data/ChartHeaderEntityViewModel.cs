/*
 * Wraps a chart header entity for binding, exposing its id and description as properties. The two
 * main constructors differ only in where the entity comes from and in the flag passed to the base:
 * an existing entity with false, or a fresh ChartHeaderEntity with true. Setters write straight
 * into the wrapped entity, mark the wrapper dirty on a real change and always raise a change
 * notification.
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
    public class ChartHeaderEntityViewModel : BaseEntityWrapper<ChartHeaderEntity>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ChartHeaderEntityViewModel"/> class.
        /// </summary>
        /// <param name="entity">The persistent entity.</param>
        public ChartHeaderEntityViewModel(ChartHeaderEntity entity, INavigationContext context)
            : base(entity, context, false, true)
        {
            OnInitialised();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ChartHeaderEntityViewModel"/> class for a new entity.
        /// </summary>
        public ChartHeaderEntityViewModel(INavigationContext context)
            : base(new ChartHeaderEntity(), context, true, true)
        {
            // OnCreated runs before OnInitialised, so the creation hook sees the fresh entity
            // before the shared initialisation hook.
            OnCreated();
            OnInitialised();
        }

        /// <summary>
        /// Passes no entity or context to the base and runs neither hook.
        /// </summary>
        public ChartHeaderEntityViewModel()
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
        /// Gets or sets the chart header id.
        /// </summary>
        public String ChhId
        {
            // Yields null when no entity is wrapped.
            get => Entity?.ChhId;
            set
            {
                // With no wrapped entity the assignment is dropped and no notification is raised.
                if (Entity != null)
                {
                    // The changing hook may replace the value by ref before the comparison; it is
                    // empty here.
                    OnChhIdChanging(ref value);
                    // Only a different value is stored, marks the wrapper dirty and fires the
                    // changed hook. Assigning "A" over "A" skips all three, but the notification
                    // below still fires.
                    if (!Equals(Entity.ChhId, value))
                    {
                        Entity.ChhId = value;
                        AddIsDirty();
                        OnChhIdChanged();
                    }
                    RaisePropertyChanged(() => ChhId);
                }
            }
        }

        /// <summary>
        /// Gets or sets the chart header description.
        /// </summary>
        public String ChhDesc
        {
            get => Entity?.ChhDesc;
            set
            {
                if (Entity != null)
                {
                    // As with ChhId, the hook can rewrite the value before it is compared with the
                    // stored description.
                    OnChhDescChanging(ref value);
                    if (!Equals(Entity.ChhDesc, value))
                    {
                        Entity.ChhDesc = value;
                        AddIsDirty();
                        OnChhDescChanged();
                    }
                    // Raised whether or not the description changed, as long as an entity is
                    // wrapped.
                    RaisePropertyChanged(() => ChhDesc);
                }
            }
        }
        #endregion

        #region Change Methods

        private void OnChhIdChanging(ref string value)
        {
        }

        private void OnChhIdChanged()
        {
        }

        private void OnChhDescChanging(ref string value)
        {
        }

        private void OnChhDescChanged()
        {
        }
        #endregion
    }
}
