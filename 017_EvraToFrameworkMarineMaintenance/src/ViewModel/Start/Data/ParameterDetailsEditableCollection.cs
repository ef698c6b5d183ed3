/*
 * Holds the editable rows for a component's parameters. Each ComponentParameter passed to the
 * constructor becomes a ComponentParameterViewModel that receives a 1-based row index, the shared
 * parameter value list, the dropdown values and the view-mode flag. A change reported by any row
 * is forwarded through ValuesChanged, and command refreshes are forwarded through
 * RaiseCommandChange before the base refresh runs. RefreshItems does nothing, so the rows are
 * fixed once the constructor has run. The parameterless constructor fills in sample rows only at
 * design time.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using ComponentParameter = EvraTo.Contracts.Custom.PlannedMaintenance.ComponentParameter;
using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class ParameterDetailsEditableCollection : BaseEditableCollection<ComponentParameterViewModel>
    {
        /// <summary>
        /// Invoked from the RaiseCommandChanges override before the base refresh, so an owning view
        /// model can update its own commands together with this collection's commands.
        /// </summary>
        public Action RaiseCommandChange;

        /// <summary>
        /// Raised each time any row reports a value change, through RaiseValuesChanged.
        /// </summary>
        public Action ValuesChanged;

        /// <summary>
        /// Each row receives this list when it is built in SetParametersDetails. Set raises
        /// property change only when a different list is assigned.
        /// </summary>
        public List<GenericComponentParameterValue> ParameterValues
        {
            get { return _parameterValues; }
            set { Set(() => ParameterValues, ref _parameterValues, value); }
        }
        private string _systemAreaId;
        private string _componentId;
        private List<ComponentParameter> _equipmentParameters;
        private List<VesselAttributeDetail> _dropdownValues;
        private bool _isInViewMode;
        private List<GenericComponentParameterValue> _parameterValues;

        /// <summary>
        /// The fields must be assigned before SetParametersDetails runs, because that method reads
        /// all of them to build the rows.
        /// </summary>
        public ParameterDetailsEditableCollection(INavigationContext context, string systemAreaId, string componentId,
            List<ComponentParameter> equipmentParameters, List<GenericComponentParameterValue> parameterValues,
             List<VesselAttributeDetail> dropDownValues, bool isInViewMode) : base(context)
        {
            _systemAreaId = systemAreaId;
            _componentId = componentId;
            _equipmentParameters = equipmentParameters;
            _dropdownValues = dropDownValues;
            // Assigned through the property before the rows are built, so that every row receives
            // this list.
            ParameterValues = parameterValues;
            _isInViewMode = isInViewMode;
            SetParametersDetails();
        }

        /// <summary>
        /// Used by the designer. Outside design mode it leaves the collection empty.
        /// </summary>
        public ParameterDetailsEditableCollection() : base(DefaultNavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                // Each sample row takes ++counter, so the ten rows get RowIndex values from 1 to
                // 10 in the order they are added.
                int counter = 0;
               
                Add(new ComponentParameterViewModel(DefaultNavigationContext.DesignContext())
                {
                    ParameterId = "1",
                    ParameterName = "A) Type (Description)",
                    ComponentParameterDatatype = ComponentParameterDataType.AlphaNumeric,
                    IsTextBox = true,
                    ParameterValue = "Horizontal Shell & Tube heat exchanger (LO / Steam)",
                    IsMandatory = true,
                    RowIndex = ++counter
                });
                Add(new ComponentParameterViewModel(DefaultNavigationContext.DesignContext())
                {
                    ParameterId = "2",
                    ParameterName = "B) Design Pressure (oil side/steam side)",
                    ComponentParameterDatatype = ComponentParameterDataType.AlphaNumeric,
                    IsTextBox = true,
                    ParameterValue = "Test pressure 0.74 / 1.77 MPa",
                    IsMandatory = true,
                    RowIndex = ++counter
                });
                Add(new ComponentParameterViewModel(DefaultNavigationContext.DesignContext())
                {
                    ParameterId = "3",
                    ParameterName = "C) Max. Working Pressure (oil side/steam side)",
                    ComponentParameterDatatype = ComponentParameterDataType.AlphaNumeric,
                    IsTextBox = true,
                    ParameterValue = "0.30 / 0.45 MPa",
                    IsMandatory = false,
                    RowIndex = ++counter
                });
                Add(new ComponentParameterViewModel(DefaultNavigationContext.DesignContext())
                {
                    ParameterId = "4",
                    ParameterName = "D) Design Temperature (oil side/steam side) (deg.C)",
                    ComponentParameterDatatype = ComponentParameterDataType.AlphaNumeric,
                    IsTextBox = true,
                    ParameterValue = "35°C / Sat. Steam",
                    IsMandatory = true,
                    RowIndex = ++counter
                });
                Add(new ComponentParameterViewModel(DefaultNavigationContext.DesignContext())
                {
                    ParameterId = "5",
                    ParameterName = "E) Inlet Temperature (oil side/steam side) (deg.C)",
                    ComponentParameterDatatype = ComponentParameterDataType.AlphaNumeric,
                    ParameterValue = "40°C / Sat. Steam",
                    IsTextBox = true,
                    IsMandatory = false,
                    RowIndex = ++counter
                });
                Add(new ComponentParameterViewModel(DefaultNavigationContext.DesignContext())
                {
                    ParameterId = "6",
                    ParameterName = "F) Outlet Temperature (oil side/steam side) (deg.C)",
                    ComponentParameterDatatype = ComponentParameterDataType.AlphaNumeric,
                    IsTextBox = true,
                    ParameterValue = "90°C / Sat. Steam",
                    IsMandatory = false,
                    RowIndex = ++counter
                });
                Add(new ComponentParameterViewModel(DefaultNavigationContext.DesignContext())
                {
                    ParameterId = "7",
                    ParameterName = "G) Fluid Flow (oil side/steam side) (m3/h)",
                    ComponentParameterDatatype = ComponentParameterDataType.AlphaNumeric,
                    IsTextBox = true,
                    ParameterValue = "1.75 m3/h / 71 kg/h",
                    IsMandatory = true,
                    RowIndex = ++counter
                }); Add(new ComponentParameterViewModel(DefaultNavigationContext.DesignContext())
                {
                    ParameterId = "8",
                    ParameterName = "H) Heat (kcal/h)",
                    ComponentParameterDatatype = ComponentParameterDataType.AlphaNumeric,
                    IsTextBox = true,
                    ParameterValue = "121330",
                    IsMandatory = true,
                    RowIndex = ++counter
                });
                Add(new ComponentParameterViewModel(DefaultNavigationContext.DesignContext())
                {
                    ParameterId = "9",
                    ParameterName = "I) Heating surface area (m2)",
                    ComponentParameterDatatype = ComponentParameterDataType.AlphaNumeric,
                    IsTextBox = true,
                    ParameterValue = "2.87 m2",
                    IsMandatory = true,
                    RowIndex = ++counter
                });
                // This sample row is the only one with a numeric type, and it sets IsNumeric
                // instead of IsTextBox.
                Add(new ComponentParameterViewModel(DefaultNavigationContext.DesignContext())
                {
                    ParameterId = "10",
                    ParameterName = "J) Number of plates or tubes",
                    ComponentParameterDatatype = ComponentParameterDataType.Numeric,
                    IsNumeric = true,
                    ParameterValue = "1",
                    IsMandatory = false,
                    RowIndex = ++counter
                });
            }
        }

        #region Overrides
        

        /// <summary>
        /// Returns an already completed task, so a refresh never reloads or changes the rows.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult<object>(null);
        }

        protected override void RaiseCommandChanges()
        {
            RaiseCommandChange?.Invoke();
            base.RaiseCommandChanges();
        }
        #endregion

        /// <summary>
        /// When the parameter list is null or empty, no rows are added and the selection is left
        /// unchanged.
        /// </summary>
        private void SetParametersDetails()
        {
            if (_equipmentParameters != null && _equipmentParameters.Any())
            {
                int counter = 0;
                // The counter is incremented inside the Select lambda as AddRange enumerates the
                // list, so three parameters produce rows 1, 2 and 3 in list order. Each row's
                // ValuesChanged is wired to RaiseValuesChanged so that edits reach listeners on
                // the collection.
                AddRange(_equipmentParameters.Select(x => new ComponentParameterViewModel(x, NavigationContext, ++counter, ParameterValues, _dropdownValues, _isInViewMode) { ValuesChanged = RaiseValuesChanged }));
                // The first row is selected only when nothing is selected yet, so an existing
                // selection is kept.
                if (SelectedItem == null)
                {
                    SelectedItem = Items.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Forwards a row's change notification, and does nothing if no listener is attached.
        /// </summary>
        private void RaiseValuesChanged()
        {
            ValuesChanged?.Invoke();
        }

        /// <summary>
        /// Only calls the base cleanup. The RaiseCommandChange and ValuesChanged actions are left
        /// attached.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
