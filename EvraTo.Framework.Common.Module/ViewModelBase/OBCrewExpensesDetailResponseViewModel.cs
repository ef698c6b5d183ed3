using System;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An OB crew expenses detail response, as its views show and edit it.
    /// </summary>
    public class OBCrewExpensesDetailResponseViewModel : BaseEntityWrapper<OBCrewExpensesDetailResponse>
    {
        #region Constructors

        public OBCrewExpensesDetailResponseViewModel(OBCrewExpensesDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OBCrewExpensesDetailResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OBCrewExpensesDetailResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public OBCrewExpensesDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.InterlinkedObaId"/>
        /// </summary>
        public string InterlinkedObaId
        {
            get { return Entity?.InterlinkedObaId; }
            set
            {
                if (Entity != null && !Equals(Entity.InterlinkedObaId, value))
                {
                    Entity.InterlinkedObaId = value;
                    RaisePropertyChanged(() => InterlinkedObaId);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.IsPaidInCash"/>
        /// </summary>
        public bool IsPaidInCash
        {
            get { return Entity != null ? Entity.IsPaidInCash : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsPaidInCash, value))
                {
                    Entity.IsPaidInCash = value;
                    RaisePropertyChanged(() => IsPaidInCash);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.TransactionStatusId"/>
        /// </summary>
        public string TransactionStatusId
        {
            get { return Entity?.TransactionStatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.TransactionStatusId, value))
                {
                    Entity.TransactionStatusId = value;
                    RaisePropertyChanged(() => TransactionStatusId);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.ObaId"/>
        /// </summary>
        public string ObaId
        {
            get { return Entity?.ObaId; }
            set
            {
                if (Entity != null && !Equals(Entity.ObaId, value))
                {
                    Entity.ObaId = value;
                    RaisePropertyChanged(() => ObaId);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.InterlinkDatId"/>
        /// </summary>
        public string InterlinkDatId
        {
            get { return Entity?.InterlinkDatId; }
            set
            {
                if (Entity != null && !Equals(Entity.InterlinkDatId, value))
                {
                    Entity.InterlinkDatId = value;
                    RaisePropertyChanged(() => InterlinkDatId);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                }
            }
        }

        #endregion
    }
}
