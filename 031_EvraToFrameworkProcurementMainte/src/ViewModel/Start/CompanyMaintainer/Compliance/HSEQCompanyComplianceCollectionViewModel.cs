/*
 * Lists a company's HSEQ compliance details and opens a separate add/edit view for the selected
 * item. Refresh clears the list, fetches HSEQ-type details for CompanyId through the purchasing
 * data service, and wraps each detail in a row view model. The Edit context-menu entry exists only
 * when the user holds the module security permission. ExecuteEdit passes the company id, the
 * selected item's id and entity, and a callback that reloads the list through RefreshAfterEdit.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Data;
using EvraTo.Framework.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Contracts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Compliance
{
    public class HSEQCompanyComplianceCollectionViewModel : BaseEntityCollection<HSEQCompanyComplianceDetailViewModel>
    {
        #region Private Fields
        /// <summary>
        /// Query key for Refresh; the request carries whatever this holds, including null.
        /// </summary>
        private string _companyId;
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the Company Id
        /// </summary>
        public string CompanyId
        {
            get { return _companyId; }
            set
            {
                Set(() => CompanyId, ref _companyId, value);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Reloads the list after an item has been edited
        /// </summary>
        private void RefreshAfterEdit()
        {
            // Uses CancellationToken.None, so this reload after an edit cannot be cancelled
            // through a token.
            Refresh(CancellationToken.None);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Initialises the context menu.
        /// </summary>
        protected override List<EvraTo.Framework.Common.ViewModel.Menu.MenuItem> InitialiseContextMenu()
        {
            List<EvraTo.Framework.Common.ViewModel.Menu.MenuItem> contextMenu = new List<EvraTo.Framework.Common.ViewModel.Menu.MenuItem>();
            // Without the permission the menu is returned empty, so there is no Edit entry.
            if (VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "7D98F35C-7917-4156-ADB3-14CF2CA05DF6").Permission)
            {
                contextMenu.Add(new EvraTo.Framework.Common.ViewModel.Menu.MenuItem()
                {
                    Label = "Edit",
                    Command = this.EditCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                    EllipseSize = 15
                });

            }
            return contextMenu;
        }

        /// <summary>
        /// Executes the Edit Command.
        /// </summary>
        /// <param name="item">The item.</param>
        protected override void ExecuteEdit(HSEQCompanyComplianceDetailViewModel item)
        {
            // The data is taken from SelectedItem, not from the item argument.
            if (CanEdit())
            {
                var refreshCallback = new Action(RefreshAfterEdit);

                Dictionary<string, object> dataObject = new Dictionary<string, object>();
                dataObject.Add("CompanyId", CompanyId);
                dataObject.Add("CompanyComplianceDetailId", SelectedItem.PcrId);
                dataObject.Add("Entity", SelectedItem.Entity);
                // The edit view receives this callback, so it can reload the list after it
                // finishes.
                dataObject.Add("RefreshList", refreshCallback);

                VMService.ModuleNavigationService.ProcurementMaintenance.NavigateHSEQComplianceAddEditView(NavigationContext, dataObject);
            }
        }

        protected async override Task Refresh(CancellationToken token)
        {
            // The list is cleared before the request, so a cancelled or empty fetch leaves it
            // empty.
            this.Clear();

            List<EvraTo.Contracts.Custom.Purchasing.CompanyComplianceDetail> result = null;

            AddIsBusy();
            try
            {
                GetCompanyComplianceListRequest request = new GetCompanyComplianceListRequest()
                {
                    CompanyId = CompanyId,
                    ComplianceType = EnumsHelper.GetKeyValue(CompanyComplianceType.HSEQ)
                };

                // If the request is cancelled, result stays null and nothing is added.
                result = await VMService.DataService.PurchasingDataserviceAPI.GetCompanyComplianceList(request, token);
            }
            catch (OperationCanceledException)
            {
                // no problem
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                AddRange(result.Select(x => new HSEQCompanyComplianceDetailViewModel(x, NavigationContext, false)));
            }
        }
        #endregion

        #region Constructors   

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context"></param>
        public HSEQCompanyComplianceCollectionViewModel(INavigationContext context) : base(context)
        {
        }
        /// <summary>
        /// Design-time constructor. Raising ContextMenu makes the designer evaluate the menu.
        /// </summary>
        public HSEQCompanyComplianceCollectionViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                RaisePropertyChanged(() => this.ContextMenu);
            }
        }
        #endregion

    }
}
