/*
 * Lists one company's procurement compliance answers. Refresh empties the list, requests the
 * records for CompanyId with the Procurement compliance type, and wraps each record in a detail
 * view model. The context menu offers Edit only when the module security check grants permission.
 * ExecuteEdit sends the company ID, the selected item's PcrId and entity, and a reload callback to
 * the procurement add/edit navigation. The dictionary keys it uses match the ones
 * ProcurementComplianceAddEditNavigationViewModel.RefreshAsync reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Data;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Compliance
{
    public class ProcurementCompanyComplianceCollectionViewModel : BaseEntityCollection<ProcurementCompanyComplianceDetailViewModel>
    {
        /// <summary>
        /// This is the company whose records Refresh requests, so it must be set before a refresh.
        /// </summary>
        private string _companyId;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcurementCompanyComplianceCollectionViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public ProcurementCompanyComplianceCollectionViewModel(INavigationContext context) : base(context) { }


        /// <summary>
        /// Initializes a new instance of the <see cref="ProcurementCompanyComplianceCollectionViewModel"/> class.
        /// </summary>
        public ProcurementCompanyComplianceCollectionViewModel() : base(Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // Sample rows are added only in the designer, and run-time instances start empty.
            if (this.IsInDesignMode)
            {
                this.Add(new ProcurementCompanyComplianceDetailViewModel(Framework.Common.Services.Default.NavigationContext.DesignContext(), false)
                {
                    QuestionDescription = "Is your company holding a general liability insurance certificate?",
                    IsBoolean = true,
                    IsDocument = true,
                    IsFromToDate = true,
                    IsApplicable = true,
                    IsQuestionApplicable = true,
                    UploadDocumentName = "C:\\\\File.txt",
                    FromDate = DateTime.Now.Date,
                    ToDate = DateTime.Now.Date.AddYears(1)
                });

                // Raises ContextMenu so that the designer re-reads the menu.
                this.RaisePropertyChanged(() => this.ContextMenu);
            }
        }

        /// <summary>
        /// Handed to the edit screen as "RefreshList". It reloads with CancellationToken.None, so
        /// this reload cannot be cancelled through its token.
        /// </summary>
        private void RefreshAfterAdit()
        {
            this.Refresh(default(CancellationToken));
        }

        /// <summary>
        /// Initialises the context menu.
        /// </summary>
        /// <returns>The list of MenuItems.</returns>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> contextMenu = new List<MenuItem>();

            // Without this permission the returned menu is empty and no Edit entry appears.
            if (base.VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "7D98F35C-7917-4156-ADB3-14CF2CA05DF6").Permission)
            {
                contextMenu.Add(new MenuItem { Label = "Edit", Command = base.EditCommand, Icon = new ResourceIcon("EditGeometry"), EllipseSize = 15 });
            }

            return contextMenu;
        }

        /// <summary>
        /// Executes the edit.
        /// </summary>
        /// <param name="item">The item.</param>
        protected override void ExecuteEdit(ProcurementCompanyComplianceDetailViewModel item)
        {
            // When CanEdit returns false, no navigation happens.
            if (this.CanEdit())
            {
                Action refreshList = RefreshAfterAdit;
                Dictionary<string, object> complianceDetailParameters = new Dictionary<string, object>();
                complianceDetailParameters.Add("CompanyId", this.CompanyId);
                // The ID and entity are taken from SelectedItem. With a non-blank PcrId the edit
                // screen fetches the record. With a blank one it starts a new detail seeded from
                // the entity.
                complianceDetailParameters.Add("CompanyComplianceDetailId", base.SelectedItem.PcrId);
                complianceDetailParameters.Add("Entity", base.SelectedItem.Entity);
                // These four keys must match the names the edit view model reads. Renaming a key
                // on one side silently yields null values on the other.
                complianceDetailParameters.Add("RefreshList", refreshList);
                
                this.VMService.ModuleNavigationService.ProcurementMaintenance.NavigateProcurementComplianceAddEditView(base.NavigationContext, complianceDetailParameters);
            }
        }

        /// <summary>
        /// Refreshes the collection with a cancellation token
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        protected override async Task Refresh(CancellationToken token)
        {
            List<CompanyComplianceDetail> result = null;
            // The list is cleared before the fetch. It therefore shows nothing while loading, and
            // it stays empty after a cancelled, null or empty result.
            this.Clear();

            base.AddIsBusy();
            try
            {
                GetCompanyComplianceListRequest request = new GetCompanyComplianceListRequest()
                {
                    CompanyId = this.CompanyId,
                    ComplianceType = EnumsHelper.GetKeyValue(CompanyComplianceType.Procurement)
                };
                // Cancellation is swallowed and leaves result null. Other exceptions propagate
                // after the finally block clears the busy state.
                result = await base.VMService.DataService.PurchasingDataserviceAPI.GetCompanyComplianceList(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                base.RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                // Each record becomes a detail view model built with the third constructor
                // argument false.
                this.AddRange(result.Select(x => new ProcurementCompanyComplianceDetailViewModel(x, base.NavigationContext, false)));
            }
        }


        /// <summary>
        /// Gets or sets the company identifier.
        /// </summary>
        /// <value>The company identifier.</value>
        public string CompanyId
        {
            get { return _companyId; }
            set
            {
                Set(() => this.CompanyId, ref _companyId, value);
            }
        }
        

    }
}
