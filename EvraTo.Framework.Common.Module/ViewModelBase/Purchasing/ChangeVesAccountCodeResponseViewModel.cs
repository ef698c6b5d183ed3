/*
 * Holds one order line's account data: the order number, company, AccId and the OrdNationality,
 * OrdSeasonal, OrdClaims, OrdRank, OrdAuxvessel, OrdAuxgen1 and OrdAuxgen3 values sit on the
 * wrapped Entity, while PrevAccId and ApplicableAuxFlags are kept in the view model. Entity-backed
 * setters skip unchanged values, then write, raise the change and call AddConditionalIsDirty. The
 * view-model-only pair goes through Set and never touches Entity.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A change ves account code response, as its views show and edit it.
    /// </summary>
    public class ChangeVesAccountCodeResponseViewModel : BaseEntityWrapper<ChangeVesAccountCodeResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing response with false as the base's third argument; a null entity is
        /// passed through unchanged.
        /// </summary>
        public ChangeVesAccountCodeResponseViewModel(ChangeVesAccountCodeResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public ChangeVesAccountCodeResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ChangeVesAccountCodeResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ChangeVesAccountCodeResponse.OrdNationality"/>
        /// </summary>
        public string OrdNationality
        {
            // Returns null when there is no Entity; the setter below then does nothing.
            get { return Entity?.OrdNationality; }
            set
            {
                // Assigning an equal string is ignored, so a view writing back the same value
                // leaves the record unmarked.
                if (Entity != null && !Equals(Entity.OrdNationality, value))
                {
                    Entity.OrdNationality = value;
                    RaisePropertyChanged(() => OrdNationality);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeVesAccountCodeResponse.OrdSeasonal"/>
        /// </summary>
        public string OrdSeasonal
        {
            get { return Entity?.OrdSeasonal; }
            set
            {
                if (Entity != null && !Equals(Entity.OrdSeasonal, value))
                {
                    // Each Ord field follows the same write, raise, mark order, and none validates
                    // its value.
                    Entity.OrdSeasonal = value;
                    RaisePropertyChanged(() => OrdSeasonal);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeVesAccountCodeResponse.OrdClaims"/>
        /// </summary>
        public string OrdClaims
        {
            get { return Entity?.OrdClaims; }
            set
            {
                if (Entity != null && !Equals(Entity.OrdClaims, value))
                {
                    Entity.OrdClaims = value;
                    RaisePropertyChanged(() => OrdClaims);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeVesAccountCodeResponse.OrdRank"/>
        /// </summary>
        public string OrdRank
        {
            get { return Entity?.OrdRank; }
            set
            {
                if (Entity != null && !Equals(Entity.OrdRank, value))
                {
                    Entity.OrdRank = value;
                    RaisePropertyChanged(() => OrdRank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeVesAccountCodeResponse.OrdAuxvessel"/>
        /// </summary>
        public string OrdAuxvessel
        {
            get { return Entity?.OrdAuxvessel; }
            set
            {
                if (Entity != null && !Equals(Entity.OrdAuxvessel, value))
                {
                    Entity.OrdAuxvessel = value;
                    RaisePropertyChanged(() => OrdAuxvessel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeVesAccountCodeResponse.OrdAuxgen1"/>
        /// </summary>
        public string OrdAuxgen1
        {
            get { return Entity?.OrdAuxgen1; }
            set
            {
                if (Entity != null && !Equals(Entity.OrdAuxgen1, value))
                {
                    Entity.OrdAuxgen1 = value;
                    RaisePropertyChanged(() => OrdAuxgen1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeVesAccountCodeResponse.OrdAuxgen3"/>
        /// </summary>
        public string OrdAuxgen3
        {
            get { return Entity?.OrdAuxgen3; }
            set
            {
                if (Entity != null && !Equals(Entity.OrdAuxgen3, value))
                {
                    // OrdAuxgen3 behaves like OrdAuxgen1: a null entity drops the write and an
                    // equal value is ignored.
                    Entity.OrdAuxgen3 = value;
                    RaisePropertyChanged(() => OrdAuxgen3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeVesAccountCodeResponse.CoyId"/>
        /// </summary>
        public string CoyId
        {
            // CoyId and OrdOrderNo are editable here like the other fields, with no check that
            // they stay set.
            get { return Entity?.CoyId; }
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

        /// <summary>
        /// <see cref="ChangeVesAccountCodeResponse.OrdOrderNo"/>
        /// </summary>
        public string OrdOrderNo
        {
            get { return Entity?.OrdOrderNo; }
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

        /// <summary>
        /// <see cref="ChangeVesAccountCodeResponse.AccId"/>
        /// </summary>
        public string AccId
        {
            // With no Entity this getter returns null even if PrevAccId has a value, since the two
            // are stored in different places.
            get { return Entity?.AccId; }
            set
            {
                // Changing AccId leaves PrevAccId and ApplicableAuxFlags as they were: assigning a
                // new account writes Entity.AccId and marks the record, while PrevAccId still
                // holds its earlier value until it is set on its own.
                if (Entity != null && !Equals(Entity.AccId, value))
                {
                    Entity.AccId = value;
                    RaisePropertyChanged(() => AccId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Kept outside the Entity, so it is not part of the wrapped record and holds whatever the
        /// caller last assigned.
        /// </summary>
        private string _prevAccId;
        /// <summary>
        /// The account the order line had before the change.
        /// </summary>
        public string PrevAccId
        {
            // Null until first assigned.
            get { return _prevAccId; }
            // Set updates the backing field; unlike the entity-backed setters, no
            // AddConditionalIsDirty call appears here.
            set { Set(() => PrevAccId, ref _prevAccId, value); }
        }
        private ApplicableAccountAuxiliaries _applicableAuxFlags;

        /// <summary>
        /// The auxiliaries that the chosen account code applies (none until an account is chosen).
        /// </summary>
        public ApplicableAccountAuxiliaries ApplicableAuxFlags
        {
            // Read from the field, not Entity, so it is available even when Entity is null.
            get { return _applicableAuxFlags; }
            // Assigning here does not change AccId; the two are set independently.
            set { Set(() => ApplicableAuxFlags, ref _applicableAuxFlags, value); }
        }

        #endregion
    }
}
