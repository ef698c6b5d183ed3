/*
 * One row of the permit authority dialog. It holds a permit's id and name, the authority choices
 * the user can pick from, and the chosen approval id. Whenever the chosen id actually changes, it
 * invokes a callback supplied by its owner, so the owner can re-check its commands.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Windows;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using MaintenanceAttributeLookup = EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ChecklistMaintainer
{
    public class ChecklistPermitAuthorityApprovalViewModel : BaseViewModel
    {
        /// <summary>
        /// Callback assigned by the owner through an object initializer after construction. While
        /// it is null, changing PermitApprovalId notifies no one.
        /// </summary>
        public Action RaiseCommandChanges;

        string _epmId;
        public string EpmId
        {
            get
            {
                return _epmId;
            }
            set
            {
                Set(() => EpmId, ref _epmId, value);
            }
        }

        string _epermitName;
        public string EPermitName
        {
            get
            {
                return _epermitName;
            }
            set
            {
                Set(() => EPermitName, ref _epermitName, value);
            }
        }

        SpecialisedObservableCollection<MaintenanceAttributeLookup> _performanceAuthorityList;
        public SpecialisedObservableCollection<MaintenanceAttributeLookup> PerformanceAuthorityList
        {
            get
            {
                return _performanceAuthorityList;
            }
            set
            {
                Set(() => PerformanceAuthorityList, ref _performanceAuthorityList, value);
            }
        }

        string _permitApprovalId;
        public string PermitApprovalId
        {
            get
            {
                return _permitApprovalId;
            }
            set
            {
                // Set returns true only when the value differs, so assigning the same id again
                // does not fire the callback. The owning dialog uses this callback to re-run its
                // CanSave, which depends on this id being non-blank.
                if (Set(() => PermitApprovalId, ref _permitApprovalId, value))
                {
                    if (RaiseCommandChanges != null)
                    {
                        RaiseCommandChanges();
                    }
                }
            }
        }

        #region Constructor

        public ChecklistPermitAuthorityApprovalViewModel(INavigationContext context, List<MaintenanceAttributeLookup> performanceAuthorityList) : base(context)
        {
            // The dialog passes the same filtered lookup list to every row it creates, so all rows
            // offer identical choices.
            PerformanceAuthorityList = new SpecialisedObservableCollection<MaintenanceAttributeLookup>(performanceAuthorityList);
        }
        #endregion
    }
}
