/*
 * Shows the ports mapped to either a continent or a region. Refresh reads ContinentId and RegionId
 * from a navigation-argument dictionary, sets the two view flags and a heading, then builds
 * PortDetailsList on NavigationContext and loads it for one port name. The flags are always set as
 * a pair, so after any Refresh with arguments exactly one of them is true. Cleanup releases the
 * port collection before the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CountryMaintainer
{
    public class ContinentRegionMappedPortViewModel : BaseNavigationViewModel
    {
        #region Fields

        private bool _isForContinentView;
        private bool _isForRegionaltView;
        private string _regionName;
        PortDetailsScrollCollection _portDetailsList;
        #endregion
        #region Properties
        public bool IsForContinentView
        {
            get
            {
                return _isForContinentView;
            }
            set
            {
                Set(() => IsForContinentView, ref _isForContinentView, value);
            }
        }
        public bool IsForRegionaltView
        {
            get
            {
                return _isForRegionaltView;
            }
            set
            {
                Set(() => IsForRegionaltView, ref _isForRegionaltView, value);
            }
        }
        public string RegionName
        {
            get
            {
                return _regionName;
            }
            set
            {
                Set(() => RegionName, ref _regionName, value);
            }
        }
        public PortDetailsScrollCollection PortDetailsList
        {
            get
            {
                return _portDetailsList;
            }
            set
            {
                Set(() => PortDetailsList, ref _portDetailsList, value);
            }
        }
        #endregion

        #region Refresh

        public ContinentRegionMappedPortViewModel()
            : base("Mapped Ports", "Mapped Ports", null)
        {
        }

        #endregion
        /// <summary>
        /// Expects parameter to be a Dictionary&lt;string, object&gt; holding both keys. A null
        /// parameter leaves all state untouched, while another type or a missing key throws from
        /// the lookups below.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if(parameter !=null)
            {
                Dictionary<string, object> navigationArgs = parameter as Dictionary<string, object>;
                // Convert.ToString turns a null value into an empty string, so a null ContinentId
                // takes the region branch. For example, ContinentId "C1" with RegionId "" takes
                // the continent branch and sets RegionName to "Asia".
                string continentID = Convert.ToString(navigationArgs["ContinentId"]);
                string regionID = Convert.ToString(navigationArgs["RegionId"]);

                if (string.IsNullOrEmpty(continentID))
                {
                    IsForContinentView = false;
                    IsForRegionaltView = true;
                    RegionName = "Central America";
                }
                else
                {
                    IsForContinentView = true;
                    IsForRegionaltView = false;
                    RegionName = "Asia";
                }
                // A new collection is built on each Refresh with arguments; PortName is set before
                // its Refresh so that the load uses "JNPT".
                PortDetailsList = new PortDetailsScrollCollection(NavigationContext);
                PortDetailsList.PortName = "JNPT";
                this.PortDetailsList.Refresh();
            }
        }

        #region Cleanup

        /// <summary>
        /// Works on the field directly, so clearing the collection raises no PropertyChanged
        /// notification.
        /// </summary>
        public override void Cleanup()
        {
            if (_portDetailsList != null)
            {
                _portDetailsList.Cleanup();
                _portDetailsList = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
