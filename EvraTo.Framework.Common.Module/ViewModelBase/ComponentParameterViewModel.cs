using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A component parameter, as its views show and edit it.
    /// </summary>
    public class ComponentParameterViewModel : BaseEntityWrapper<ComponentParameter>
    {
        #region Constructors

        public ComponentParameterViewModel()
        {
        }

        public ComponentParameterViewModel(ComponentParameter entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public ComponentParameterViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ComponentParameter(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ComponentParameter.ParameterId"/>
        /// </summary>
        public string ParameterId
        {
            get { return Entity?.ParameterId; }
            set
            {
                if (Entity != null && !Equals(Entity.ParameterId, value))
                {
                    Entity.ParameterId = value;
                    RaisePropertyChanged(() => ParameterId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentParameter.ParameterName"/>
        /// </summary>
        public string ParameterName
        {
            get { return Entity?.ParameterName; }
            set
            {
                if (Entity != null && !Equals(Entity.ParameterName, value))
                {
                    Entity.ParameterName = value;
                    RaisePropertyChanged(() => ParameterName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentParameter.ComponentParameterDatatype"/>
        /// </summary>
        public ComponentParameterDataType? ComponentParameterDatatype
        {
            get { return Entity != null ? Entity.ComponentParameterDatatype : default(ComponentParameterDataType?); }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentParameterDatatype, value))
                {
                    Entity.ComponentParameterDatatype = value;
                    RaisePropertyChanged(() => ComponentParameterDatatype);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentParameter.IsMandatory"/>
        /// </summary>
        public bool IsMandatory
        {
            get { return Entity != null ? Entity.IsMandatory : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsMandatory, value))
                {
                    Entity.IsMandatory = value;
                    RaisePropertyChanged(() => IsMandatory);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentParameter.ParameterValue"/>
        /// </summary>
        public string ParameterValue
        {
            get { return Entity != null ? Entity.ParameterValue : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ParameterValue, value))
                {
                    Entity.ParameterValue = value;
                    RaisePropertyChanged(() => ParameterValue);
                    AddConditionalIsDirty();
                }
            }
        }

        private int _recordCount;
        /// <summary>
        /// The number of records a List parameter holds.
        /// </summary>
        public int RecordCount
        {
            get { return _recordCount; }
            set { Set(() => RecordCount, ref _recordCount, value); }
        }

        private bool _isTextBox;
        /// <summary>
        /// True when the parameter's value is typed in a text box.
        /// </summary>
        public bool IsTextBox
        {
            get { return _isTextBox; }
            set { Set(() => IsTextBox, ref _isTextBox, value); }
        }
        #endregion
    }
}
