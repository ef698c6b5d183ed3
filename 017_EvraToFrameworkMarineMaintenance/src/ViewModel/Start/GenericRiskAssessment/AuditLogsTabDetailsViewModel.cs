/*
 * Holds one selected audit entry for a detail view. Refresh takes the entity it is given and
 * stores it as SelectedAudit without any service call, then returns an already completed task. In
 * design mode the parameterless constructor fills in a sample entry. Cleanup cleans that entry and
 * releases it before the base cleanup runs.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.GenericRiskAssessment
{
    public class AuditLogsTabDetailsViewModel : BaseDetailsViewModel<DummyEntity>
    {
        #region Constructor
        /// <summary>
        /// Only the navigation context is passed on to the base class.
        /// </summary>
        public AuditLogsTabDetailsViewModel(INavigationContext context, bool isVisible)
                : base(context)
        {

        }

        public AuditLogsTabDetailsViewModel()
                : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // The sample entry is created only when the designer is active, never at run time.
            if (IsInDesignMode)
            {
                SelectedAudit = new DummyEntity
                {
                    Action = "UPD",
                    AuditDate = new DateTime(2011, 5, 24),
                    AuditBy = "Office",
                    AuditDescription = "Controls Updated for Haz No. 2",
                    NewValue = "a) Pilot Ladder rigged as per SEM 4.3.2",
                    OldValue = "a) Pilot Ladder rigged as per SEM 4.3.2",
                };
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Property to hold selected audit
        /// </summary>
        public DummyEntity SelectedAudit
        {
            get { return _selectedAudit; }
            set { Set(() => SelectedAudit, ref _selectedAudit, value); }
        }
        #endregion

        #region Overridden method(s)
        /// <summary>
        /// Overrridden method to reset
        /// </summary>
        protected override void Reset()
        {
        }

        /// <summary>
        /// Overridden method to refresh
        /// </summary>
        protected override Task Refresh(DummyEntity entity, CancellationToken token)
        {
            // Nothing is awaited, so the cancellation token is not used.
            SelectedAudit = entity;

            // Returns an already completed task so callers can await it like any other refresh.
            return Task.FromResult(entity);
        }

        /// <summary>
        /// Cleanup override
        /// </summary>
        public override void Cleanup()
        {
            // The entry is cleaned before the reference is cleared, so bindings see null
            // afterwards.
            if (SelectedAudit != null)
            {
                SelectedAudit.Cleanup();
                SelectedAudit = null;
            }
            base.Cleanup();
        }
        #endregion

        #region Private Varible(s)
        private DummyEntity _selectedAudit;
        #endregion
    }
}
