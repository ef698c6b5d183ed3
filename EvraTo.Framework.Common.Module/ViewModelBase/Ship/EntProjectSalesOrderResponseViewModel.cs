/*
 * Exposes an EntProjectSalesOrderResponse to its views through two string properties, the company
 * id and the order number. Each is written to the wrapped entity only when an entity exists and
 * the value differs.
 */
using System;
using EvraTo.Framework.Common.Model.SalesOrder;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Ship
{
    /// <summary>
    /// An ent project sales order response, as its views show and edit it.
    /// </summary>
    public class EntProjectSalesOrderResponseViewModel : BaseEntityWrapper<EntProjectSalesOrderResponse>
    {
        #region Constructors

        /// <summary>
        /// Takes the response as given and marks the wrapper as not new; this class has no
        /// parameterless constructor.
        /// </summary>
        public EntProjectSalesOrderResponseViewModel(EntProjectSalesOrderResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntProjectSalesOrderResponse.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                // The write, the change notice and the AddConditionalIsDirty call are all skipped
                // when the value is unchanged or no entity is held.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntProjectSalesOrderResponse.OrderNo"/>
        /// </summary>
        public string OrderNo
        {
            // Gives null when no entity is held, the same as a stored null.
            get { return Entity != null ? Entity.OrderNo : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNo, value))
                {
                    Entity.OrderNo = value;
                    RaisePropertyChanged(() => OrderNo);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
