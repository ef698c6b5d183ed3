/*
 * Presents one GetOutstandingOverduePoResponse, its company identifier and order number, as
 * bindable properties over the wrapped response entity. Both properties read from and write to the
 * entity, so edits land directly on the response object. Only the constructor taking an existing
 * entity is provided, with false as its third base argument.
 */
using System;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A get outstanding overdue po response, as its views show and edit it.
    /// </summary>
    public class GetOutstandingOverduePoResponseViewModel : BaseEntityWrapper<GetOutstandingOverduePoResponse>
    {
        #region Constructors

        public GetOutstandingOverduePoResponseViewModel(GetOutstandingOverduePoResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="GetOutstandingOverduePoResponse.CoyId"/>
        /// </summary>
        public string CoyId
        {
            // The conditional form returns null with no entity, the same result as the
            // null-conditional reads used in the other wrappers.
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                // Unchanged values and writes without an entity are skipped, so neither raises a
                // notification nor calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GetOutstandingOverduePoResponse.OrdOrderNo"/>
        /// </summary>
        public string OrdOrderNo
        {
            get { return Entity != null ? Entity.OrdOrderNo : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrdOrderNo, value))
                {
                    Entity.OrdOrderNo = value;
                    RaisePropertyChanged(() => OrdOrderNo);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
