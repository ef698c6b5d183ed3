/*
 * Wraps a single NoonReportVesselDraftViewModel for the vessel draft section of a noon report.
 * SetChildOject builds it from a NoonReportVesselDraft DTO and, when previous passage details are
 * given, sets its maximum draft from them. It then computes the mean draft and marks the start
 * state for dirty tracking. ClearAllIsDirty and Cleanup pass straight through to the wrapped
 * model.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

using NoonReportDTO = EvraTo.Contracts.DtoClasses;
using SpaDTO = EvraTo.Contracts.Custom.VoyageReporting;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public class NoonVesselDraftViewModel : BaseViewModel, INoonReportChild
    {
        /// <summary>
        /// Stays null until SetChildOject receives a NoonReportVesselDraft, or the design-time
        /// constructor runs.
        /// </summary>
        private NoonReportVesselDraftViewModel noonReportVesselDraft;
        
        public NoonVesselDraftViewModel(INavigationContext context,bool canEditView)
            : base(context)
        {
            this.CanEditView= canEditView;

        }

        /// <summary>
        /// Design-time constructor; it fills sample draft values only when IsInDesignMode is true.
        /// </summary>
        public NoonVesselDraftViewModel()
            : base(Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (this.IsInDesignMode)
            {
                this.CanEditView = false;

                this.NoonReportVesselDraft = new NoonReportVesselDraftViewModel(base.NavigationContext)
                {
                    SpaDrftFwdD = 24.2456F,
                    SpaDraftMidD = 52.45M,
                    SpaDrftAftD = 78.54F,
                    SpaDraftMeanD = 10.5456M
                };
            }
        }

        /// <summary>
        /// There are no lookups to load, so this returns an already completed task.
        /// </summary>
        public Task BindLookupsAsync(CancellationToken token)
        {
            return Task.FromResult<Object>(null);
        }

        /// <summary>
        /// A parameter of any other type leaves the current NoonReportVesselDraft in place.
        /// isNrsMode has no effect on the result.
        /// </summary>
        public void SetChildOject(Object parameter, SpaDTO.PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode)
        {
            NoonReportDTO.NoonReportVesselDraft noonReportVesselDraft = parameter as NoonReportDTO.NoonReportVesselDraft;

            if (noonReportVesselDraft != null)
            {
                this.NoonReportVesselDraft = new NoonReportVesselDraftViewModel(noonReportVesselDraft, base.NavigationContext, false);
                if (previousSeaPassageDetails != null)
                {
                    // VesMinDrft is cast to float, and null stays null. Without previous details,
                    // MaxVesselDraft is not assigned here.
                    this.NoonReportVesselDraft.MaxVesselDraft = previousSeaPassageDetails.VesMinDrft == null ? (float?)null : (float)previousSeaPassageDetails.VesMinDrft;
                }
                // The mean is calculated before SetStartMarkDirty, so the marked start state
                // already contains it.
                this.NoonReportVesselDraft.CalculateDraftMean();
                this.NoonReportVesselDraft.SetStartMarkDirty();
            }
        }

        public void ClearAllIsDirty()
        {
            if (this.NoonReportVesselDraft != null)
            {
                this.NoonReportVesselDraft.ClearIsDirty();
            }
        }

        public NoonReportVesselDraftViewModel NoonReportVesselDraft
        {
            get { return noonReportVesselDraft; }
            set { Set(() => NoonReportVesselDraft, ref noonReportVesselDraft, value); }
        }

        private bool _canEditView;
        public bool CanEditView
        {
            get { return _canEditView; }
            set { Set(() => CanEditView, ref _canEditView, value); }
        }

        /// <summary>
        /// Cleans up the wrapped draft model and clears the reference before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (this.NoonReportVesselDraft != null)
            {
                this.NoonReportVesselDraft.Cleanup();
                this.NoonReportVesselDraft = null;
            }

            base.Cleanup();
        }
    }
}
