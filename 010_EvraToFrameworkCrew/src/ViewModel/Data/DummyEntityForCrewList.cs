/*
 * Supplies a concrete scroll item over UserVesselHierarchyItem. It adds no members of its own, so
 * all behaviour comes from BaseScrollItem.
 */
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using System.Windows;
using DataServicesContracts = EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using DataServicesShared = EvraTo.DataServices.Shared;
using Departments = EvraTo.DataServices.Shared.Enumerations.Common.Departments;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class DummyEntityForCrewList : BaseScrollItem<UserVesselHierarchyItem>
    {
        /// <summary>
        /// The constructor adds nothing beyond calling the base parameterless constructor.
        /// </summary>
        public DummyEntityForCrewList()
            : base()
        {
        }
    }
}
