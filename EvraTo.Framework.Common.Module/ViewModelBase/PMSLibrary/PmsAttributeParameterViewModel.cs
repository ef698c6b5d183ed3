/*
 * Wraps a PmsAttributeParameter so its bit value, attribute id and PlvId can be bound and edited.
 * Each setter writes the entity only when the value differs, then raises the change and calls
 * AddConditionalIsDirty. MlaParam is kept on the wrapper alone and never reaches the entity.
 */
using EvraTo.Framework.Common.DataServiceContracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.PMSLibrary
{
    /// <summary>
    /// A pms attribute parameter, as its views show and edit it.
    /// </summary>
    public class PmsAttributeParameterViewModel : BaseEntityWrapper<PmsAttributeParameter>
    {
        #region Constructors

        /// <summary>
        /// Always wraps an existing parameter (isNew is false). No constructor here supplies an
        /// empty entity.
        /// </summary>
        public PmsAttributeParameterViewModel(PmsAttributeParameter entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PmsAttributeParameter.BitValue"/>
        /// </summary>
        public bool BitValue
        {
            // A missing entity reads as false. The explicit test is needed because ?. on a bool
            // member yields bool?.
            get { return Entity != null ? Entity.BitValue : default(bool); }
            set
            {
                // Writing the bit already stored, or writing anything when the entity is absent,
                // changes nothing.
                if (Entity != null && !Equals(Entity.BitValue, value))
                {
                    Entity.BitValue = value;
                    RaisePropertyChanged(() => BitValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PmsAttributeParameter.MlaIdAttribute"/>
        /// </summary>
        public string MlaIdAttribute
        {
            get { return Entity != null ? Entity.MlaIdAttribute : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MlaIdAttribute, value))
                {
                    Entity.MlaIdAttribute = value;
                    RaisePropertyChanged(() => MlaIdAttribute);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PmsAttributeParameter.PlvId"/>
        /// </summary>
        public string PlvId
        {
            get { return Entity != null ? Entity.PlvId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlvId, value))
                {
                    Entity.PlvId = value;
                    RaisePropertyChanged(() => PlvId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// A wrapper-only value: Set notifies when it changes, but it is not copied to the entity
        /// and does not call AddConditionalIsDirty.
        /// </summary>
        private string _mlaParam;
        /// <summary>
        /// The parameters of the attribute's lookup (its MlaParams).
        /// </summary>
        public string MlaParam
        {
            get { return _mlaParam; }
            set { Set(() => MlaParam, ref _mlaParam, value); }
        }
    }
}
