/*
 * Wraps a certificate association details entity so views can bind to and edit it. Each
 * entity-backed property reads straight through to the entity. On a real change it writes the
 * entity, raises the property's change notice and then calls AddConditionalIsDirty. With no
 * entity, the getters return the type's default and the setters do nothing. IsDuplicate is
 * different: it lives only in the wrapper and is set by whatever compares the rows.
 */
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Completion
{
    /// <summary>
    /// A certificate association details, as its views show and edit it.
    /// </summary>
    public class CertificateAssociationDetailsViewModel : BaseEntityWrapper<CertificateAssociationDetails>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes false as the third base argument, where the
        /// constructor that creates a new entity passes true.
        /// </summary>
        public CertificateAssociationDetailsViewModel(CertificateAssociationDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty certificate association details; the caller fills it in.
        /// </summary>
        public CertificateAssociationDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CertificateAssociationDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// No entity is supplied here, which is why every property below checks Entity for null.
        /// </summary>
        public CertificateAssociationDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CertificateAssociationDetails.CatId"/>
        /// </summary>
        public string CatId
        {
            // With no entity this returns null rather than throwing.
            get { return Entity != null ? Entity.CatId : default(string); }
            set
            {
                // The static Equals handles null on either side, so setting null over null counts
                // as no change and raises nothing.
                if (Entity != null && !Equals(Entity.CatId, value))
                {
                    Entity.CatId = value;
                    RaisePropertyChanged(() => CatId);
                    // This runs only after an actual change, so assigning the same value again
                    // never reaches it.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificateAssociationDetails.CraDeleted"/>
        /// </summary>
        public bool? CraDeleted
        {
            // Null is a distinct value here: Equals(null, false) is false, so moving from null to
            // false counts as a change and is marked.
            get { return Entity != null ? Entity.CraDeleted : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.CraDeleted, value))
                {
                    Entity.CraDeleted = value;
                    RaisePropertyChanged(() => CraDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificateAssociationDetails.CraId"/>
        /// </summary>
        public string CraId
        {
            get { return Entity != null ? Entity.CraId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CraId, value))
                {
                    Entity.CraId = value;
                    RaisePropertyChanged(() => CraId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CertificateAssociationDetails.CrtId"/>
        /// </summary>
        public string CrtId
        {
            get { return Entity != null ? Entity.CrtId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrtId, value))
                {
                    Entity.CrtId = value;
                    RaisePropertyChanged(() => CrtId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// This flag is not written to the entity, and its setter goes through Set without
        /// AddConditionalIsDirty.
        /// </summary>
        private bool _isDuplicate;
        /// <summary>
        /// True when another row holds the same association.
        /// </summary>
        public bool IsDuplicate
        {
            get { return _isDuplicate; }
            set { Set(() => IsDuplicate, ref _isDuplicate, value); }
        }
        #endregion
    }
}
