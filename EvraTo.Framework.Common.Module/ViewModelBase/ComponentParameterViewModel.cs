using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Contracts.Custom.PMSLibrary;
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

        /// <summary>
        /// Row rowIndex of a component's parameter grid, holding the component's saved values of
        /// this parameter (those whose PpsId is its ParameterId): all of them as ParamIds for a
        /// List parameter, else the first as its value.
        /// </summary>
        public ComponentParameterViewModel(ComponentParameter entity, INavigationContext navigationContext, int rowIndex, List<GenericComponentParameterValue> parameterValues, List<VesselAttributeDetail> dropdownValues, bool isInViewMode)
            : this(entity, navigationContext, false)
        {
            RowIndex = rowIndex;
            IsInViewMode = isInViewMode;
            DropdownValues = dropdownValues;
            IsNumeric = ComponentParameterDatatype == ComponentParameterDataType.Numeric;
            IsTextBox = ComponentParameterDatatype == ComponentParameterDataType.AlphaNumeric;
            List<string> values = parameterValues != null && entity != null
                ? parameterValues.Where(x => x.PpsId == entity.ParameterId).Select(x => x.ParameterValue).ToList()
                : new List<string>();
            if (ComponentParameterDatatype == ComponentParameterDataType.List)
            {
                _paramIds = values;
                RecordCount = values.Count;
            }
            else if (entity != null && values.Any())
            {
                entity.ParameterValue = values.First();
            }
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
                    ValuesChanged?.Invoke();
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

        /// <summary>
        /// The row's place in the grid, from 1.
        /// </summary>
        public int RowIndex { get; set; }

        private bool _isNumeric;
        /// <summary>
        /// True when the parameter's value is a number.
        /// </summary>
        public bool IsNumeric
        {
            get { return _isNumeric; }
            set { Set(() => IsNumeric, ref _isNumeric, value); }
        }

        /// <summary>
        /// True when the grid is read-only.
        /// </summary>
        public bool IsInViewMode { get; set; }

        /// <summary>
        /// The values a Dropdown or List parameter offers.
        /// </summary>
        public List<VesselAttributeDetail> DropdownValues { get; set; }

        private List<string> _paramIds;
        /// <summary>
        /// The values picked for a List parameter.
        /// </summary>
        public List<string> ParamIds
        {
            get { return _paramIds; }
            set
            {
                if (Set(() => ParamIds, ref _paramIds, value))
                {
                    AddConditionalIsDirty();
                    ValuesChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// Run when the row's value or picked values change.
        /// </summary>
        public Action ValuesChanged { get; set; }
        #endregion
    }
}
