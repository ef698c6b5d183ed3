/*
 * Describes one component row: name, hierarchy, department, a critical flag and a list of type
 * entries, each carrying a master component id. Every property hands its value to the inherited
 * Set helper under its own name. ComponentMaintenanceEntityViewModel reads ComponentTypes to
 * decide which generic columns to show for the row.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class ComponentMaintainerEntity : BaseViewModel
    {
        #region fields 
        private string _componentName;
        private string _componentHierarchy;
        private string _componentDepartment;
        private bool _isCriticalComponent;
        private List<ComponentMaintainerTypesViewModel> _componentTypes;
        #endregion

        #region Properties
        public string ComponentName
        {
            get { return _componentName; }
            set { Set(() => ComponentName, ref _componentName, value); }
        }

        public string ComponentHierarchy
        {
            get { return _componentHierarchy; }
            set { Set(() => ComponentHierarchy, ref _componentHierarchy, value); }
        }

        public string ComponentDepartment
        {
            get { return _componentDepartment; }
            set { Set(() => ComponentDepartment, ref _componentDepartment, value); }
        }

        public bool IsCriticalComponent
        {
            get { return _isCriticalComponent; }
            set { Set(() => IsCriticalComponent, ref _isCriticalComponent, value); }
        }
        /// <summary>
        /// Only replacing the whole list goes through Set; adding or removing items in the existing
        /// List raises no property change. A null list is handled by
        /// ComponentMaintenanceEntityViewModel the same way as an empty one.
        /// </summary>
        public List<ComponentMaintainerTypesViewModel> ComponentTypes
        {
            get {return _componentTypes;}
            set {Set(() => ComponentTypes, ref _componentTypes, value);}
        }

        #endregion
    }

    public class ComponentMaintainerTypesViewModel : BaseViewModel
    {
        #region fields 
        private string _masterComponentId;
        #endregion
        #region Properties 
        /// <summary>
        /// Compared with a generic column's Identifier by ordinal, case-sensitive string equality,
        /// so "ABC" and "abc" do not match.
        /// </summary>
        public string MasterComponentId
        {
            get { return _masterComponentId; }
            set { Set(() => MasterComponentId, ref _masterComponentId, value); }
        }
        #endregion
    }
}
