/*
 * Wraps a ComponentSupplierDetailResponse. Four string properties pass through to the entity,
 * notifying and calling AddConditionalIsDirty only on a real change. IsDeleted, by contrast, lives
 * on the view model, so a row can be flagged as removed without writing anything to the entity.
 */
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A component supplier detail response, as its views show and edit it.
    /// </summary>
    public class ComponentSupplierDetailResponseViewModel : BaseEntityWrapper<ComponentSupplierDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// No null check is made on entity; a null entity makes every entity-backed property read
        /// null and ignore writes.
        /// </summary>
        public ComponentSupplierDetailResponseViewModel(ComponentSupplierDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ComponentSupplierDetailResponse.CadId"/>
        /// </summary>
        public string CadId
        {
            get { return Entity != null ? Entity.CadId : default(string); }
            set
            {
                // String Equals is ordinal and case-sensitive, so replacing "ABC" with "abc"
                // counts as a change and is written.
                if (Entity != null && !Equals(Entity.CadId, value))
                {
                    Entity.CadId = value;
                    RaisePropertyChanged(() => CadId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentSupplierDetailResponse.Cad_AttributeValue"/>
        /// </summary>
        public string Cad_AttributeValue
        {
            get { return Entity != null ? Entity.Cad_AttributeValue : default(string); }
            set
            {
                // The property keeps the entity's underscore spelling, and the notification name
                // comes from this expression. Renaming the property therefore changes what views
                // must bind to.
                if (Entity != null && !Equals(Entity.Cad_AttributeValue, value))
                {
                    Entity.Cad_AttributeValue = value;
                    RaisePropertyChanged(() => Cad_AttributeValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentSupplierDetailResponse.Mla_Id_Attribute"/>
        /// </summary>
        public string Mla_Id_Attribute
        {
            get { return Entity != null ? Entity.Mla_Id_Attribute : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Mla_Id_Attribute, value))
                {
                    Entity.Mla_Id_Attribute = value;
                    RaisePropertyChanged(() => Mla_Id_Attribute);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentSupplierDetailResponse.VlkId"/>
        /// </summary>
        public string VlkId
        {
            get { return Entity != null ? Entity.VlkId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VlkId, value))
                {
                    Entity.VlkId = value;
                    RaisePropertyChanged(() => VlkId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Backing store for IsDeleted; it is false when the view model is created.
        /// </summary>
        private bool _isDeleted;
        /// <summary>
        /// True when the supplier is removed from the component.
        /// </summary>
        public bool IsDeleted
        {
            get { return _isDeleted; }
            // Set handles the notification for this field. Unlike the entity-backed setters, this
            // one writes nothing to Entity and makes no AddConditionalIsDirty call.
            set { Set(() => IsDeleted, ref _isDeleted, value); }
        }
        #endregion
    }
}
