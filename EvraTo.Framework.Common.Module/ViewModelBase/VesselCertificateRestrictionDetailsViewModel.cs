/*
 * Wraps a VesselCertificateRestrictionDetails entity as one row of a restriction list, passing its
 * fields through with the usual guard: stop if there is no entity or the value is unchanged,
 * otherwise write, raise the change and call AddConditionalIsDirty. SelectedOperator is the one
 * property whose name differs from its entity member, Operator. IsRestrictionDuplicate is
 * view-model-only state that nothing in this class sets. The entity constructor ends by calling
 * CreateValidation, an empty virtual hook.
 */
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel certificate restriction details, as its views show and edit it.
    /// </summary>
    public class VesselCertificateRestrictionDetailsViewModel : BaseEntityWrapper<VesselCertificateRestrictionDetails>
    {
        #region Constructors

        public VesselCertificateRestrictionDetailsViewModel(VesselCertificateRestrictionDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // Called after the base constructor has received the entity and context. Because it
            // runs before a subclass constructor body, values that body assigns are not yet set
            // when an override runs.
            CreateValidation();
        }

        /// <summary>
        /// This constructor skips CreateValidation, so instances built this way get no rules from
        /// an override.
        /// </summary>
        public VesselCertificateRestrictionDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselCertificateRestrictionDetails.VgtId"/>
        /// </summary>
        public string VgtId
        {
            get { return Entity != null ? Entity.VgtId : default(string); }
            set
            {
                // Only a change in the id text reaches the entity; an equal id is ignored.
                if (Entity != null && !Equals(Entity.VgtId, value))
                {
                    Entity.VgtId = value;
                    RaisePropertyChanged(() => VgtId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCertificateRestrictionDetails.VtyId"/>
        /// </summary>
        public string VtyId
        {
            get { return Entity != null ? Entity.VtyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VtyId, value))
                {
                    Entity.VtyId = value;
                    RaisePropertyChanged(() => VtyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Held only on the view model, so flagging a duplicate neither touches the entity nor
        /// calls AddConditionalIsDirty.
        /// </summary>
        private bool _isRestrictionDuplicate;
        /// <summary>
        /// True when another row of the list restricts the same group/type.
        /// </summary>
        public bool IsRestrictionDuplicate
        {
            get { return _isRestrictionDuplicate; }
            set { Set(() => IsRestrictionDuplicate, ref _isRestrictionDuplicate, value); }
        }

        #endregion

        #region Hooks

        /// <summary>
        /// Adds the validation rules of the record; called once the view model is built.
        /// </summary>
        protected virtual void CreateValidation()
        {
        }

        #endregion

        /// <summary>
        /// <see cref="VesselCertificateRestrictionDetails.CrtRestDelete"/>
        /// </summary>
        public bool? CrtRestDelete
        {
            get { return Entity != null ? Entity.CrtRestDelete : default(bool?); }
            set
            {
                // Null, true and false are three distinct values here, so going from null to false
                // counts as a change.
                if (Entity != null && !Equals(Entity.CrtRestDelete, value))
                {
                    Entity.CrtRestDelete = value;
                    RaisePropertyChanged(() => CrtRestDelete);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCertificateRestrictionDetails.CrtRstId"/>
        /// </summary>
        public string CrtRstId
        {
            get { return Entity != null ? Entity.CrtRstId : default(string); }
            set
            {
                // Compared by value; a missing entity reads as null and drops writes.
                if (Entity != null && !Equals(Entity.CrtRstId, value))
                {
                    Entity.CrtRstId = value;
                    RaisePropertyChanged(() => CrtRstId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The restriction's operator as picked (<see cref="VesselCertificateRestrictionDetails.Operator"/>).
        /// </summary>
        public string SelectedOperator
        {
            get { return Entity != null ? Entity.Operator : default(string); }
            set
            {
                // Writes the entity's Operator but raises the change only under SelectedOperator,
                // the name this view model exposes.
                if (Entity != null && !Equals(Entity.Operator, value))
                {
                    Entity.Operator = value;
                    RaisePropertyChanged(() => SelectedOperator);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
