/*
 * Wraps a CrewVesselDetail as a selectable, draggable vessel row. Changing IsVesselSelected calls
 * a callback supplied by the owner, and the vessel name serves as the drag title. Cleanup releases
 * the callback so the row no longer refers to its owner.
 */
using System;
using System.Windows;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.Framework.Common.Model;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;











namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class MyGroupVesselViewModel : CrewVesselDetailViewModel, IDragData
    {
        private bool _isVesselSelected;
        /// <summary>
        /// Owner callback passed to the constructor; if it is null, selection changes notify no
        /// one.
        /// </summary>
        private Action _selectedChangedAction;

        public bool IsVesselSelected
        {
            get { return _isVesselSelected; }
            set
            {
                // The callback runs only when Set reports a real change, so assigning the current
                // value is silent.
                if (Set(() => IsVesselSelected, ref _isVesselSelected, value))
                {
                    if (_selectedChangedAction != null)
                    {
                        _selectedChangedAction();
                    }
                }
            }
        }

        public MyGroupVesselViewModel(CrewVesselDetail entity, INavigationContext navigationContext, Action selectedChangedAction)
            : base(entity, navigationContext)
        {
            _selectedChangedAction = selectedChangedAction;
        }

        #region IDragData Implementation

        public string DragTitle
        {
            get
            {
                // The vessel name is the label shown while this row is dragged.
                return Entity.VesselName;
            }
        }

        #endregion
        public override void Cleanup()
        {
            // Cleared before base cleanup so the row stops calling back into its owner.
            _selectedChangedAction = null;
            base.Cleanup();
        }
    }
}
