using System;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// An order note type details, as its views show and edit it.
    /// </summary>
    public class OrderNoteTypeDetailsViewModel : BaseEntityWrapper<OrderNoteTypeDetails>
    {
        #region Constructors

        public OrderNoteTypeDetailsViewModel(OrderNoteTypeDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public OrderNoteTypeDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OrderNoteTypeDetails.OntId"/>
        /// </summary>
        public string OntId
        {
            get { return Entity?.OntId; }
            set
            {
                if (Entity != null && !Equals(Entity.OntId, value))
                {
                    Entity.OntId = value;
                    RaisePropertyChanged(() => OntId);
                }
            }
        }

        /// <summary>
        /// <see cref="OrderNoteTypeDetails.OntName"/>
        /// </summary>
        public string OntName
        {
            get { return Entity?.OntName; }
            set
            {
                if (Entity != null && !Equals(Entity.OntName, value))
                {
                    Entity.OntName = value;
                    RaisePropertyChanged(() => OntName);
                }
            }
        }

        /// <summary>
        /// <see cref="OrderNoteTypeDetails.OntReplyRequested"/>
        /// </summary>
        public Int32? OntReplyRequested
        {
            get { return Entity?.OntReplyRequested; }
            set
            {
                if (Entity != null && !Equals(Entity.OntReplyRequested, value))
                {
                    Entity.OntReplyRequested = value;
                    RaisePropertyChanged(() => OntReplyRequested);
                }
            }
        }

        #endregion
    }
}
