/*
 * Turns the user's module list into the Finance menu tree for the partial TempSecurityService. The
 * work runs in three stages. First, up to six permission lists are fetched by module name. Second,
 * the vessel and entity quick-link collections are built and sorted by text. Third, parent entries
 * with child items are appended per permission list in a fixed order: Invoicing, Ledger, Accounts
 * Payable, Accounts Receivable, Sales Invoicing, then six AccountMaintenance parents. Visibility
 * never comes from the module list itself, only from ControlPermission rows whose upper-cased
 * ControlId matches a literal and whose Permission flag is true. The permission lists are the only
 * state the stages share, and this method stores nothing on the service instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.ViewModel;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.DataServices;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.DataServices
{
    public partial class TempSecurityService : ISecurityDataService
    {
        /// <summary>
        /// Builds the Finance navigation group, with vessel and entity quick links and one module
        /// entry per finance module the user can use. modules must not be null, because Any is
        /// called on it directly. Permission lists are fetched one after another, so the total wait
        /// is the sum of all the calls.
        /// </summary>
        private async Task<NavigationGroup> CreateFinance(List<Module> modules)
        {
            // A list stays null when its module is absent from modules. Every IsShown check below
            // treats null as "not shown" rather than dereferencing it.
            List<ControlPermission> accountMaintenancePermissions = null;
            // Module names are matched exactly, case included, so "ledger" would not load the
            // Ledger permissions.
            if (modules.Any(x => x.ModuleName == "AccountMaintenance"))
            {
                // The shared API is resolved through the service locator at call time, so a
                // container must already be registered before the menu is built.
                ISSSharedAPI SSSharedAPI = ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI;
                // CreateFinance stays suspended at this await until the list arrives, and the
                // later module checks do not start before then. If the call fails, the exception
                // surfaces from the awaited task and CreateFinance ends with it, so no group is
                // returned. A failure here therefore means no Finance menu at all, not a menu with
                // the AccountMaintenance parts missing.
                accountMaintenancePermissions = await SSSharedAPI.GetControlPermissionsByName("AccountMaintenance");
            }
            // The invoicing list feeds three vessel quick links, two entity quick links and the
            // Invoicing module entry with its seven children. The Invoicing header ids include the
            // vessel overview id but not the entity overview id. So a user granted only the entity
            // overview control sees an "Overview" child under a hidden Invoicing header. Two
            // children share the Text "Overview" and differ only by view name and id.
            List<ControlPermission> invoicingPermissions = null;
            // Any stops at the first matching module. If the same name appears more than once in
            // modules, the list is still fetched once and nothing is added twice.
            if (modules.Any(x => x.ModuleName == "Invoicing"))
            {
                // Every service lookup sits inside its module check. If none of the six module
                // names is present, no IDataService is requested. The method then returns a group
                // with an empty Modules list and two quick-link headers whose IsShown is false,
                // because every quick link reads a null list.
                ISSSharedAPI SSSharedAPI = ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI;
                // The name passed here must equal the name tested in the if above. Each of the six
                // blocks pairs one name in both places. A block copied for a new module must
                // change both, or the list would be fetched for the wrong module.
                invoicingPermissions = await SSSharedAPI.GetControlPermissionsByName("Invoicing");
            }
            // Example for the ledger list: a user granted only the Vessel General Ledger control
            // gets the Ledger parent shown, because that id is in its header array, with one
            // visible child. The user also sees the "Vessel General Ledger" quick link, and
            // through it the "Vessel" header. The "Entity" header stays hidden unless another list
            // grants one of its links.
            List<ControlPermission> ledgerPermissions = null;
            // Fetch order does not set menu order. Modules are appended later, in the order of the
            // Modules.Add blocks, so moving a fetch block only changes when its call is made.
            if (modules.Any(x => x.ModuleName == "Ledger"))
            {
                // Each block resolves the shared API again instead of reusing one instance. The
                // local SSSharedAPI is scoped to its own braces, so the six declarations with the
                // same name do not clash, and a copied block needs no other variable.
                ISSSharedAPI SSSharedAPI = ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI;
                // Every ledger item reads only ledgerPermissions. A ledger control id that comes
                // back in another module's list, such as the Invoicing lookup, would not show any
                // ledger item, because each IsShown checks exactly one list.
                ledgerPermissions = await SSSharedAPI.GetControlPermissionsByName("Ledger");
            }
            // The payable list feeds two vessel quick links, one entity quick link and the
            // Accounts Payable entry with six children. Example: a user granted only the entity
            // accounts payable control gets a hidden Accounts Payable header with one visible
            // child. The same user also sees the "Entity Accounts Payable" quick link, which makes
            // the "Entity" header visible.
            List<ControlPermission> accountsPayablePermissions = null;
            if (modules.Any(x => x.ModuleName == "AccountsPayable"))
            {
                ISSSharedAPI SSSharedAPI = ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI;
                // The Electronic Payment Administration id is in the payable header array, and
                // that child has IsItemClickable false. A user granted only that control therefore
                // sees a header whose only visible child cannot be clicked.
                accountsPayablePermissions = await SSSharedAPI.GetControlPermissionsByName("AccountsPayable");
            }
            // The receivable list feeds one entity quick link and the two-child Accounts
            // Receivable entry. Vessel Accounts Receivable has no quick link, so it is reachable
            // only through the module entry.
            List<ControlPermission> accountsReceivablePermissions = null;
            if (modules.Any(x => x.ModuleName == "AccountsReceivable"))
            {
                ISSSharedAPI SSSharedAPI = ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI;
                // After this await, the receivable list is null, empty or the fetched rows. An
                // empty list hides the entity receivable quick link and also keeps the Accounts
                // Receivable entry out of Modules.
                accountsReceivablePermissions = await SSSharedAPI.GetControlPermissionsByName("AccountsReceivable");
            }
            // The sales list feeds the entity quick link whose Text is "Sales Invoice Operations"
            // and whose Tooltip is "Invoice Operations". That link shares its control id with the
            // "Invoice Operations" child of the Sales Invoicing entry, so one permission row shows
            // or hides both.
            List<ControlPermission> salesInvoicingPermissions = null;
            if (modules.Any(x => x.ModuleName == "SalesInvoicing"))
            {
                ISSSharedAPI SSSharedAPI = ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI;
                // This is the last fetch. From here on each of the six lists is only read, never
                // reassigned, so every IsShown below sees the same rows.
                salesInvoicingPermissions = await SSSharedAPI.GetControlPermissionsByName("SalesInvoicing");
            }
            // Each quick link is shown only when the matching control id is present and its
            // Permission flag is true; an id present with Permission false still hides the entry.
            // ControlId is turned into a string and upper-cased because Guid.ToString produces
            // lowercase hex, while the literals here are uppercase.
            SpecialisedObservableCollection<NavigationItem> vesselQuickLinks = new SpecialisedObservableCollection<NavigationItem>{
                                    new NavigationItem{ModuleName="Invoicing",DefaultViewName="EntityAddEditNonPOInvoiceDialogView",ImageSource="InvoiceGeometry",Text = "Register Entity Non PO Invoice/ Credit Note",Tooltip="Register Entity Non PO Invoice/ Credit Note",
                                        IsShown = invoicingPermissions == null? false : invoicingPermissions.Any(x => x.ControlId.ToString().ToUpper() == "DC2E07AC-5437-4696-8C98-7B4D3EB7FB5C" //UpdateInvoice
                                        && x.Permission), IsNavigateInPopup = true,IsParameterPresent = true, CommandParameter=  new Dictionary<string, object>{ { "Title", "Register Entity Invoice / Credit Note" } }
                                    },
                                    new NavigationItem{ModuleName="Ledger",DefaultViewName="VesselPurchaseLedgerMainView",ImageSource="InvoiceGeometry",Text = "Vessel Purchase Ledger",Tooltip="Vessel Purchase Ledger", //VesselPurchaseLedger
                                        IsShown =ledgerPermissions == null? false : ledgerPermissions.Any(x => x.ControlId.ToString().ToUpper() == "14438CE6-B34B-4A09-A277-FE9A0F3D03B4" //VesselPurchaseLedger
                                        && x.Permission), IsNavigateNew = false//VesselPurchaseLedger
                                    },
                                    new NavigationItem{ModuleName="Ledger",DefaultViewName="LedgerStartMainView",ImageSource="InvoiceGeometry",Text = "Vessel General Ledger",Tooltip="Vessel General Ledger",
                                        IsShown =ledgerPermissions == null? false : ledgerPermissions.Any(x => x.ControlId.ToString().ToUpper() == "C585D9C3-5ADE-42DE-B8CE-9672B4C03217" //VesselGeneralLedger
                                        && x.Permission), IsNavigateNew = false
                                    },
                                    new NavigationItem{ModuleName="Invoicing",DefaultViewName="VesselInvoiceManagementMainView",ImageSource="InvoiceGeometry",Text = "Vessel Cost Approval",Tooltip="Vessel Cost Approval",
                                        IsShown =invoicingPermissions == null? false : invoicingPermissions.Any(x => x.ControlId.ToString().ToUpper() == "20A9E7CC-D278-42C3-AA0A-E3058A1874D8" //VesselCostApproval
                                        && x.Permission), IsNavigateNew = false
                                    },
                                    new NavigationItem{ModuleName="Invoicing",DefaultViewName="InvoiceCamparatorView",ImageSource="InvoiceGeometry",Text = "Invoice Comparator",Tooltip="Invoice Comparator",
                                        IsShown =invoicingPermissions == null? false : invoicingPermissions.Any(x => x.ControlId.ToString().ToUpper() == "0FD9392D-5D13-4CF4-9C8F-D14A61B9044C" //InvoiceComparator
                                        && x.Permission), IsNavigateNew = false
                                    },
                                    new NavigationItem { ModuleName="AccountMaintenance",DefaultViewName="AccountingCompanyStartView",ImageSource="AccountMaintenanceGeometry",Text = "Vessel Accounting Company",Tooltip="Vessel Accounting Company", //VesselAccountsCompany
                                        IsShown = accountMaintenancePermissions == null? false : accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "74344E9F-C8F5-4C7A-B73B-90EFEF679386" //VesselAccountsCompany
                                        && x.Permission), IsNavigateNew = false//VesselAccountsCompany
                                    },
                                    new NavigationItem { ModuleName="AccountsPayable",DefaultViewName="PaymentEnquiryMainView",ImageSource="AccountsPayableGeometry",Text = "Payment Enquiries",Tooltip="Payment Enquiries", //VesselPaymentEnquiry
                                        IsShown = accountsPayablePermissions == null? false : accountsPayablePermissions.Any(x => x.ControlId.ToString().ToUpper() == "5EB384D5-4DD1-47DD-A891-5E44F42FE341" //VesselPaymentEnquiry
                                        && x.Permission), IsNavigateNew = false//VesselPaymentEnquiry
                                    },
                                    new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="OperationalChartStartItemView",ImageSource="AccountMaintenanceGeometry",Text = "Vessel Chart of Accounts",Tooltip="Vessel Chart of Accounts", //VesselChartAccountsStructure
                                        IsShown = accountMaintenancePermissions == null? false : accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "AF6F04AF-D111-40E6-87F3-9259762EF6DB" //VesselChartAccountsStructure
                                        && x.Permission), IsNavigateNew = false,IsParameterPresent = true, CommandParameter = new Dictionary<string, object> { { "ChartType", "V" } }
                                    },
                                    new NavigationItem {ModuleName="AccountsPayable",DefaultViewName="AccountsPayableNavigationView",ImageSource="AccountsPayableGeometry",Text = "Vessel Accounts Payable",Tooltip="Vessel Accounts Payable", //VesselAccountsPayable
                                        IsShown = accountsPayablePermissions == null? false : accountsPayablePermissions.Any(x => x.ControlId.ToString().ToUpper() == "018B60F4-E9A5-4823-B8A9-B8EA8E1A3DE2" //VesselAccountsPayable
                                        && x.Permission), IsNavigateNew = false//VesselAccountsPayable
                                    }
                                };
            // Hidden items are kept in the sorted list too; only the header's IsShown below
            // depends on whether any of them is visible.
            var VesselQuickLinksSorted = new SpecialisedObservableCollection<NavigationItem>();
            // There are nine vessel links. Sorting by Text gives: Invoice Comparator, Payment
            // Enquiries, Register Entity Non PO Invoice/ Credit Note, Vessel Accounting Company,
            // Vessel Accounts Payable, Vessel Chart of Accounts, Vessel Cost Approval, Vessel
            // General Ledger, Vessel Purchase Ledger. "Accounting" sorts before "Accounts" because
            // "i" comes before "s". OrderBy is stable, so two links with equal Text keep their
            // initializer order. ToList materialises the sorted sequence before AddRange copies
            // it.
            if (vesselQuickLinks != null && vesselQuickLinks.Any())
            {
                // Sorting by Text with the default culture-aware comparer orders entries such as
                // "Invoice Comparator", "Payment Enquiries", "Register...", "Vessel...". The order
                // in the initializer above therefore does not reach the menu.
                VesselQuickLinksSorted.AddRange(vesselQuickLinks.OrderBy(x => x.Text).ToList());
            }

            // These are the entity-side links. They use the same null-means-hidden rule as the
            // vessel links, and several reuse the same control ids as module entries further down.
            SpecialisedObservableCollection<NavigationItem> entityQuickLinks = new SpecialisedObservableCollection<NavigationItem>{
                                    new NavigationItem{ModuleName="Invoicing",DefaultViewName="EntityAddEditNonPOInvoiceDialogView",ImageSource="InvoiceGeometry",Text = "Register Entity Non PO Invoice/ Credit Note",Tooltip="Register Entity Non PO Invoice/ Credit Note",
                                        IsShown = invoicingPermissions == null? false : invoicingPermissions.Any(x => x.ControlId.ToString().ToUpper() == "DC2E07AC-5437-4696-8C98-7B4D3EB7FB5C" //UpdateInvoice
                                        && x.Permission),
                                        IsNavigateInPopup = true,IsParameterPresent = true, CommandParameter= new Dictionary<string, object> { { "Title", "Register Entity Invoice / Credit Note" } }
                                    },
                                    new NavigationItem{ModuleName="Ledger",DefaultViewName="EntityPurchaseLedgerMainView",ImageSource="LedgerGeometry",Text = "Entity Purchase Ledger",Tooltip="Entity Purchase Ledger", //EntityPurchaseLedger
                                        IsShown =ledgerPermissions == null? false :  ledgerPermissions.Any(x => x.ControlId.ToString().ToUpper() == "5DF2C47A-3D2E-4B46-A1ED-4C5B523F93DE" //EntityPurchaseLedger
                                        && x.Permission), IsNavigateNew = false
                                    },
                                     new NavigationItem{ModuleName="Ledger",DefaultViewName="EntityLedgerStartMainView",ImageSource="LedgerGeometry",Text = "Entity General Ledger",Tooltip="Entity General Ledger", //EntityGeneralLedger
                                        IsShown =ledgerPermissions == null? false : ledgerPermissions.Any(x => x.ControlId.ToString().ToUpper() == "8D34B9D1-1538-49E1-91E6-61573F93DF5C" //EntityGeneralLedger
                                        && x.Permission), IsNavigateNew = false
                                    },
                                     new NavigationItem{ModuleName="Ledger",DefaultViewName="SalesLedgerMainView",ImageSource="LedgerGeometry",Text = "Sales Ledger",Tooltip="Sales Ledger", //SalesLedger
                                        IsShown =ledgerPermissions == null? false : ledgerPermissions.Any(x => x.ControlId.ToString().ToUpper() == "7E455F5C-7716-4FFF-8964-5BF9333A1F46" //SalesLedger
                                        && x.Permission), IsNavigateNew = false
                                    },
                                    new NavigationItem{ModuleName="SalesInvoicing",DefaultViewName="InvoiceOperationsNavigationView",ImageSource="SalesInvoicingGeometry",Text = "Sales Invoice Operations",Tooltip="Invoice Operations", //SalesInvoicingInvoiceOperations
                                        IsShown =salesInvoicingPermissions == null? false : salesInvoicingPermissions.Any(x => x.ControlId.ToString().ToUpper() == "F9E177E1-1886-4E84-9230-17014B91B3E8" //SalesInvoicingInvoiceOperations
                                        && x.Permission), IsNavigateNew = false
                                    },
                                    new NavigationItem{ModuleName="AccountsReceivable",DefaultViewName="AccountsReceivableEntityNavigationView",ImageSource="AccountsReceivableGeometry",Text = "Entity Accounts Receivable",Tooltip="Entity Accounts Receivable", //EntityAccountsReceivable
                                        IsShown =accountsReceivablePermissions == null? false : accountsReceivablePermissions.Any(x => x.ControlId.ToString().ToUpper() == "1BFBF486-057B-414B-AF54-8ECD4ABF5593" //EntityAccountsReceivable
                                        && x.Permission), IsNavigateNew = false
                                    },
                                    new NavigationItem{ModuleName="Invoicing",DefaultViewName="EntityInvoiceManagementMainView",ImageSource="InvoiceGeometry",Text = "Entity Cost Approval",Tooltip="Entity Cost Approval", //UpdateEntityInvoice
                                        IsShown =invoicingPermissions == null? false : invoicingPermissions.Any(x => x.ControlId.ToString().ToUpper() == "BE8A7858-6EB9-43F7-9ABF-1BB3FBFE65DE" //UpdateEntityInvoice
                                        && x.Permission), IsNavigateNew = false
                                    },
                                    new NavigationItem { ModuleName="AccountMaintenance",DefaultViewName="EntityAccountMasterStartView",ImageSource="AccountMaintenanceGeometry",Text = "Entity Accounting Company",Tooltip="Entity Accounting Company", //EntityAccountsCompany
                                        IsShown = accountMaintenancePermissions == null? false : accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "20C6A679-0779-49BF-B5F3-80581EDB291E" //EntityAccountsCompany
                                        && x.Permission), IsNavigateNew = false//EntityAccountsCompany
                                    },
                                    new NavigationItem { ModuleName="AccountMaintenance",DefaultViewName="EntityChartOfAccountsStartView",ImageSource="AccountMaintenanceGeometry",Text = "Entity Chart of Accounts",Tooltip="Entity Chart of Accounts", //EntityChartAccountsStructure
                                        IsShown = accountMaintenancePermissions == null? false : accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "4487FFC1-98A3-4FC3-9351-8E6B3E023CCB" //EntityChartAccountsStructure
                                        && x.Permission), IsItemClickable =true, IsNavigateNew = false,IsParameterPresent = true, CommandParameter = new Dictionary<string, object> { { "ChartType", "A" }  }
                                    },
                                    new NavigationItem{ModuleName="AccountsPayable",DefaultViewName="AccountsPayableEntityNavigationView",ImageSource="AccountsPayableGeometry",Text = "Entity Accounts Payable",Tooltip="Entity Accounts Payable Listing", //EntityAccountsPayable
                                        IsShown = accountsPayablePermissions == null? false : accountsPayablePermissions.Any(x => x.ControlId.ToString().ToUpper() == "F438C236-EE9E-410E-BAF5-92449493E705" //EntityAccountsPayable
                                        && x.Permission), IsNavigateNew = false//EntityAccountsPayable
                                    }
                                };
            // The same sorting rule as the vessel links applies, so adding an item anywhere in the
            // initializer places it alphabetically by Text.
            var EntityQuickLinksSorted = new SpecialisedObservableCollection<NavigationItem>();
            // There are ten entity links. Sorted by Text they are: Entity Accounting Company,
            // Entity Accounts Payable, Entity Accounts Receivable, Entity Chart of Accounts,
            // Entity Cost Approval, Entity General Ledger, Entity Purchase Ledger, Register Entity
            // Non PO Invoice/ Credit Note, Sales Invoice Operations, Sales Ledger. Hidden links
            // keep their sorted position, so the visible order is this list with the hidden
            // entries skipped.
            if (entityQuickLinks != null && entityQuickLinks.Any())
            {
                // OrderBy returns a new sequence and leaves entityQuickLinks in its original
                // order. Only the sorted collection is attached to the "Entity" header. Adding to
                // or removing from entityQuickLinks after this point would not reach the menu,
                // although both collections hold the same item objects.
                EntityQuickLinksSorted.AddRange(entityQuickLinks.OrderBy(x => x.Text).ToList());
            }
            // IsNested marks this as a group whose Modules carry child Items, rather than a flat
            // list.
            NavigationGroup group = new NavigationGroup { Name = "Finance", Image = "FinanceGeometry", IsNested = true };
            #region Quick Links
            // The "Vessel" and "Entity" headers are hidden when none of their children is visible.
            // For example, a user holding only the Sales Ledger permission sees "Entity" but not
            // "Vessel".
            group.QuickLinks = new SpecialisedObservableCollection<NavigationItem> { 
                                new NavigationItem{Text="Vessel",IsShown = VesselQuickLinksSorted != null ? VesselQuickLinksSorted.Any(x => x.IsShown == true) : false, Items = VesselQuickLinksSorted},
                                new NavigationItem{Text="Entity",IsShown = EntityQuickLinksSorted != null ? EntityQuickLinksSorted.Any(x => x.IsShown == true) : false, Items = EntityQuickLinksSorted}
            };

            #endregion

            // This is an alias of the same object, not a copy. Every Modules.Add below still lands
            // in the instance that is returned.
            var group1 = group;
            // Ids that make the Invoicing parent visible. The parent shows when the user holds
            // Permission on at least one of these. Child items are checked against their own ids
            // independently.
            string[] groupControls = {
                "0FD9392D-5D13-4CF4-9C8F-D14A61B9044C" //InvoiceComparator
                ,"BE8A7858-6EB9-43F7-9ABF-1BB3FBFE65DE" //UpdateEntityInvoice
                ,"DC2E07AC-5437-4696-8C98-7B4D3EB7FB5C" //UpdateInvoice
                ,"20A9E7CC-D278-42C3-AA0A-E3058A1874D8" //VesselCostApproval
                ,"C60AD8BA-82CA-456E-AAEF-FCF1213B971A" //VesselUpdateInvoice
                ,"6928A023-B39A-438F-B522-410D22D340B0" //VesselInvoiceComparator
            };
            // A module entry is added only when its permission list is non-empty. A null list and
            // an empty list both leave the module out of Modules altogether, not merely hidden.
            if (invoicingPermissions != null && invoicingPermissions.Any())
            {
                // The order of the Modules.Add calls is the order the modules appear in the menu;
                // unlike the quick links, they are not sorted.
                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "Invoicing",
                    DefaultViewName = "InvoicingStartView",
                    ImageSource = "InvoiceGeometry",
                    Text = "Invoicing",
                    Tooltip = "Invoicing",
                    IsShown = invoicingPermissions.Any(x => groupControls.Contains(x.ControlId.ToString().ToUpper()) && x.Permission),
                    IsItemClickable = false,
                    Items = new System.Collections.ObjectModel.ObservableCollection<NavigationItem>
                                    {
                                        new NavigationItem{ModuleName="Invoicing",DefaultViewName="InvoiceCamparatorView",ImageSource="InvoiceGeometry",Text = "Invoice Comparator",Tooltip="Invoice Comparator",
                                            IsShown = invoicingPermissions.Any(x => x.ControlId.ToString().ToUpper() == "0FD9392D-5D13-4CF4-9C8F-D14A61B9044C" //InvoiceComparator
                                            && x.Permission), IsNavigateNew = false
                                        },
                                        new NavigationItem{ModuleName="Invoicing",DefaultViewName="CostApprovalOverviewStartView",ImageSource="InvoiceGeometry",Text = "Overview",Tooltip="Overview",
                                            IsShown = invoicingPermissions.Any(x => x.ControlId.ToString().ToUpper() == "6928A023-B39A-438F-B522-410D22D340B0" //VesselInvoiceComparator
                                            && x.Permission), IsNavigateNew = false
                                        },
                                        new NavigationItem{ModuleName="Invoicing",DefaultViewName="EntityCostApprovalOverviewStartView",ImageSource="InvoiceGeometry",Text = "Overview",Tooltip="Overview",
                                            IsShown = invoicingPermissions.Any(x => x.ControlId.ToString().ToUpper() == "6444A8CD-8FD6-4CAB-90DD-938D30F12A11" //EntityInvoiceComparator
                                            && x.Permission), IsNavigateNew = false
                                        },
                                        new NavigationItem{ModuleName="Invoicing",DefaultViewName="EntityInvoiceManagementMainView",ImageSource="InvoiceGeometry",Text = "Entity Cost Approval",Tooltip="Entity Cost Approval", //UpdateEntityInvoice
                                            IsShown =invoicingPermissions == null? false : invoicingPermissions.Any(x => x.ControlId.ToString().ToUpper() == "BE8A7858-6EB9-43F7-9ABF-1BB3FBFE65DE" //UpdateEntityInvoice
                                            && x.Permission), IsNavigateNew = false
                                        },
                                        new NavigationItem{ModuleName="Invoicing",DefaultViewName="EditNonPOInvoiceDialogView",ImageSource="InvoiceGeometry",Text = "Register Entity Non PO Invoice/ Credit Note",Tooltip="Register Entity Non PO Invoice/ Credit Note",
                                            IsShown = invoicingPermissions.Any(x => x.ControlId.ToString().ToUpper() == "DC2E07AC-5437-4696-8C98-7B4D3EB7FB5C" //UpdateInvoice
                                            && x.Permission), IsNavigateInPopup = true,IsParameterPresent = true,
                                            CommandParameter=  new Dictionary<string, object> { { "Title", "Register Entity Invoice / Credit Note" }, { "IsCalledForEntitynvoiceManagement", true } }
                                        },
                                        new NavigationItem{ModuleName="Invoicing",DefaultViewName="VesselInvoiceManagementMainView",ImageSource="InvoiceGeometry",Text = "Vessel Cost Approval",Tooltip="Vessel Cost Approval",
                                            IsShown =invoicingPermissions == null? false : invoicingPermissions.Any(x => x.ControlId.ToString().ToUpper() == "20A9E7CC-D278-42C3-AA0A-E3058A1874D8" //VesselCostApproval
                                            && x.Permission), IsNavigateNew = false
                                        },
                                        new NavigationItem{ModuleName="Invoicing",DefaultViewName="EditNonPOInvoiceDialogView",ImageSource="InvoiceGeometry",Text = "Register Vessel Non PO Invoice/ Credit Note",Tooltip="Register Vessel Non PO Invoice/ Credit Note",
                                            IsShown = invoicingPermissions == null? false : invoicingPermissions.Any(x => x.ControlId.ToString().ToUpper() == "C60AD8BA-82CA-456E-AAEF-FCF1213B971A" //VesselUpdateInvoice
                                            && x.Permission), IsNavigateInPopup = true,IsParameterPresent = true,
                                            CommandParameter=  new Dictionary<string, object> { { "Title", "Register Vessel Invoice / Credit Note" }, { "IsCalledForEntitynvoiceManagement", false } }
                                        }
            }
                });
            }

            // groupControls is reassigned for each module. This is safe because each IsShown is
            // evaluated eagerly by Any while its item is being built, before the next
            // reassignment.
            if (ledgerPermissions != null && ledgerPermissions.Any())
            {
                // These ids cover the ledger children. The three entries with IsItemClickable
                // false still count toward showing the Ledger parent.
                groupControls = new string[]{
                        "C585D9C3-5ADE-42DE-B8CE-9672B4C03217" //VesselGeneralLedger
                        ,"14438CE6-B34B-4A09-A277-FE9A0F3D03B4" //VesselPurchaseLedger
                        ,"2E806D51-97CD-4DB1-BA15-4CD8A0632C10" //VesselDisbursementLedger
                        ,"8D34B9D1-1538-49E1-91E6-61573F93DF5C" //EntityGeneralLedger
                        ,"5DF2C47A-3D2E-4B46-A1ED-4C5B523F93DE" //EntityPurchaseLedger
                        ,"7E455F5C-7716-4FFF-8964-5BF9333A1F46" //SalesLedger
                        ,"7192DC4F-6CAB-4982-8767-F7497A8A5297" //EntityDisbursementLedger
                        ,"B77C4F75-66AC-4C83-8B33-43A9B9CCBC76" //EntityProjectLedger
                    };
                // Parent entries have IsItemClickable false; they act as headers, and navigation
                // happens through their Items.
                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "Ledger",
                    DefaultViewName = "LedgerStartView",
                    ImageSource = "LedgerGeometry",
                    Text = "Ledger",
                    Tooltip = "Ledger",
                    IsShown = ledgerPermissions.Any(x => groupControls.Contains(x.ControlId.ToString().ToUpper()) && x.Permission),
                    IsItemClickable = false,
                    Items = new System.Collections.ObjectModel.ObservableCollection<NavigationItem>
                                    {
                                        new NavigationItem{ModuleName="Ledger",DefaultViewName="LedgerStartMainView",ImageSource="InvoiceGeometry",Text = "Vessel General Ledger",Tooltip="Vessel General Ledger",
                                            IsShown = ledgerPermissions.Any(x => x.ControlId.ToString().ToUpper() == "C585D9C3-5ADE-42DE-B8CE-9672B4C03217" //VesselGeneralLedger
                                            && x.Permission), IsNavigateNew = false
                                        },
                                        new NavigationItem{ModuleName="Ledger",DefaultViewName="VesselPurchaseLedgerMainView",ImageSource="InvoiceGeometry",Text = "Vessel Purchase Ledger",Tooltip="Vessel Purchase Ledger",
                                            IsShown = ledgerPermissions.Any(x => x.ControlId.ToString().ToUpper() == "14438CE6-B34B-4A09-A277-FE9A0F3D03B4" //VesselPurchaseLedger
                                            && x.Permission), IsNavigateNew = false
                                            },
                                            new NavigationItem{ModuleName="Invoicing",DefaultViewName="EditNonPOInvoiceDialogView",ImageSource="InvoiceGeometry",Text = "Vessel Disbursement Ledger ",Tooltip="Vessel Disbursement Ledger Coming soon",
                                                IsShown = ledgerPermissions.Any(x => x.ControlId.ToString().ToUpper() == "2E806D51-97CD-4DB1-BA15-4CD8A0632C10" //VesselDisbursementLedger
                                                && x.Permission), IsItemClickable=false
                                            },
                                            new NavigationItem{ModuleName="Ledger",DefaultViewName="EntityLedgerStartMainView",ImageSource="LedgerGeometry",Text = "Entity General Ledger",Tooltip="Entity General Ledger",
                                                IsShown = ledgerPermissions.Any(x => x.ControlId.ToString().ToUpper() == "8D34B9D1-1538-49E1-91E6-61573F93DF5C" //EntityGeneralLedger
                                                && x.Permission), IsNavigateNew = false
                                            },
                                            new NavigationItem{ModuleName="Ledger",DefaultViewName="EntityPurchaseLedgerMainView",ImageSource="LedgerGeometry",Text = "Entity Purchase Ledger",Tooltip="Entity Purchase Ledger",
                                                IsShown = ledgerPermissions.Any(x => x.ControlId.ToString().ToUpper() == "5DF2C47A-3D2E-4B46-A1ED-4C5B523F93DE" //EntityPurchaseLedger
                                                && x.Permission), IsNavigateNew = false
                                            },
                                            new NavigationItem{ModuleName="Ledger",DefaultViewName="SalesLedgerMainView",ImageSource="LedgerGeometry",Text = "Sales Ledger",Tooltip="Sales Ledger",
                                                IsShown = ledgerPermissions.Any(x => x.ControlId.ToString().ToUpper() == "7E455F5C-7716-4FFF-8964-5BF9333A1F46" //SalesLedger
                                                && x.Permission), IsNavigateNew = false
                                            },
                                            new NavigationItem{ModuleName="Invoicing",DefaultViewName="EditNonPOInvoiceDialogView",ImageSource="InvoiceGeometry",Text = "Entity Disbursement Ledger",Tooltip="Entity Disbursement Ledger Coming soon",
                                                IsShown = ledgerPermissions.Any(x => x.ControlId.ToString().ToUpper() == "7192DC4F-6CAB-4982-8767-F7497A8A5297" //EntityDisbursementLedger
                                                && x.Permission), IsItemClickable=false
                                            },
                                            new NavigationItem{ModuleName="Invoicing",DefaultViewName="EditNonPOInvoiceDialogView",ImageSource="InvoiceGeometry",Text = "Entity Project Ledger",Tooltip="Entity Project Ledger Coming soon",
                                                IsShown = ledgerPermissions.Any(x => x.ControlId.ToString().ToUpper() == "B77C4F75-66AC-4C83-8B33-43A9B9CCBC76" //EntityProjectLedger
                                                && x.Permission), IsItemClickable=false
                                            }
                                }
                });
            }

            // The parent visibility ids include the overview and enquiry controls but not the
            // entity accounts payable id. A user holding only that id still gets the module entry
            // added, but its header stays hidden.
            if (accountsPayablePermissions != null && accountsPayablePermissions.Any())
            {
                // Upper-case literals are required, because Contains compares them with the
                // upper-cased ControlId string using ordinal equality.
                groupControls = new string[]{
                        "018B60F4-E9A5-4823-B8A9-B8EA8E1A3DE2" //VesselAccountsPayable
                        ,"5EB384D5-4DD1-47DD-A891-5E44F42FE341" //VesselPaymentEnquiry
                        ,"993E78CE-F690-4392-86D2-A276766DF491" //VesselElectronicPaymentAdministration
                        ,"63A0D3F9-C311-45A8-A5EA-9830BE676739" //AccountPayableOverview
                        ,"38F05F15-9E41-44E3-8C04-56291F66D150" //EntityPaymentEnquiry
                    };
                // The tooltip differs from the Text here; only Text is used for any sorting
                // elsewhere in this method.
                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "AccountsPayable",
                    DefaultViewName = "AccountsPayableStartView",
                    ImageSource = "AccountsPayableGeometry",
                    Text = "Accounts Payable",
                    Tooltip = "Manage Accounts Payable",
                    IsShown = accountsPayablePermissions.Any(x => groupControls.Contains(x.ControlId.ToString().ToUpper()) && x.Permission),
                    IsItemClickable = false,
                    Items = new System.Collections.ObjectModel.ObservableCollection<NavigationItem>
                                    {
                                        new NavigationItem{ModuleName="AccountsPayable",DefaultViewName="AccountsPayableOverviewStartView",ImageSource="AccountsPayableGeometry",Text = "Overview",Tooltip="Overview",
                                            IsShown = accountsPayablePermissions.Any(x => x.ControlId.ToString().ToUpper() == "63A0D3F9-C311-45A8-A5EA-9830BE676739" //AccountPayableOverview
                                            && x.Permission), IsNavigateNew = false
                                        },
                                        new NavigationItem { ModuleName="AccountsPayable",DefaultViewName="AccountsPayableNavigationView",ImageSource="AccountsPayableGeometry",Text = "Vessel Accounts Payable",Tooltip="Vessel Accounts Payable", //VesselAccountsPayable
                                            IsShown = accountsPayablePermissions.Any(x => x.ControlId.ToString().ToUpper() == "018B60F4-E9A5-4823-B8A9-B8EA8E1A3DE2" //VesselAccountsPayable
                                            && x.Permission), IsNavigateNew = false//VesselAccountsPayable
                                        },
                                        new NavigationItem { ModuleName="AccountsPayable",DefaultViewName="AccountsPayableEntityNavigationView",ImageSource="AccountsPayableGeometry",Text = "Entity Accounts Payable",Tooltip="Entity Accounts Payable Listing", //EntityAccountsPayable
                                            IsShown = accountsPayablePermissions.Any(x => x.ControlId.ToString().ToUpper() == "F438C236-EE9E-410E-BAF5-92449493E705" //EntityAccountsPayable
                                            && x.Permission), IsNavigateNew = false//EntityAccountsPayable
                                        },
                                        new NavigationItem{ModuleName="AccountsPayable",DefaultViewName="PaymentEnquiryMainView",ImageSource="AccountsPayableGeometry",Text = "Payment Enquiries",Tooltip="Payment Enquiries", //VesselPaymentEnquiry
                                            IsShown = accountsPayablePermissions.Any(x => x.ControlId.ToString().ToUpper() == "5EB384D5-4DD1-47DD-A891-5E44F42FE341" //VesselPaymentEnquiry
                                            && x.Permission), IsNavigateNew = false//VesselPaymentEnquiry
                                        },
                                        new NavigationItem{ModuleName="AccountsPayable",DefaultViewName="EntityPaymentEnquiryMainView",ImageSource="AccountsPayableGeometry",Text = "Entity Payment Enquiries",Tooltip="Entity Payment Enquiries", //EntityPaymentEnquiry
                                            IsShown = accountsPayablePermissions.Any(x => x.ControlId.ToString().ToUpper() == "38F05F15-9E41-44E3-8C04-56291F66D150" //EntityPaymentEnquiry
                                            && x.Permission), IsNavigateNew = false//EntityPaymentEnquiry
                                        },
                                        new NavigationItem{ModuleName="Invoicing",DefaultViewName="EditNonPOInvoiceDialogView",ImageSource="InvoiceGeometry",Text = "Electronic Payment Administration",Tooltip="Electronic Payment Administration Coming soon",
                                            IsShown = accountsPayablePermissions == null? false : accountsPayablePermissions.Any(x => x.ControlId.ToString().ToUpper() == "993E78CE-F690-4392-86D2-A276766DF491" //VesselElectronicPaymentAdministration
                                            && x.Permission), IsItemClickable=false
                                        }
                                }
                });
            }

            // Receivables visibility depends only on the entity and vessel receivable ids listed
            // below.
            if (accountsReceivablePermissions != null && accountsReceivablePermissions.Any())
            {
                // The header array holds exactly the two child ids, so the Accounts Receivable
                // header is shown exactly when at least one of its children is shown. Example:
                // Permission true only for the vessel receivable id shows the header and the
                // Vessel child. The Entity child and the entity receivable quick link stay hidden.
                groupControls = new string[]{
                        "1BFBF486-057B-414B-AF54-8ECD4ABF5593"//EntityAccountsReceivable
                        ,"8F346966-EAAF-4B83-80CC-488621D55CCF"//VesselAccountsReceivable
                    };

                // Both children point to navigation views; the parent's DefaultViewName matches
                // the vessel child's view.
                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "AccountsReceivable",
                    DefaultViewName = "AccountsReceivableNavigationView",
                    ImageSource = "AccountsReceivableGeometry",
                    Text = "Accounts Receivable",
                    Tooltip = "Manage Accounts Receivable",
                    IsShown = accountsReceivablePermissions.Any(x => groupControls.Contains(x.ControlId.ToString().ToUpper()) && x.Permission),
                    IsItemClickable = false,
                    Items = new System.Collections.ObjectModel.ObservableCollection<NavigationItem>
                                    {
                                        new NavigationItem {ModuleName="AccountsReceivable",DefaultViewName="AccountsReceivableEntityNavigationView",ImageSource="AccountsReceivableGeometry",Text = "Entity Accounts Receivable",Tooltip="Entity Accounts Receivable", //EntityAccountsReceivable
                                            IsShown = accountsReceivablePermissions.Any(x => x.ControlId.ToString().ToUpper() == "1BFBF486-057B-414B-AF54-8ECD4ABF5593" //EntityAccountsReceivable
                                            && x.Permission), IsNavigateNew = false//EntityAccountsReceivable
                                        },
                                        new NavigationItem {ModuleName="AccountsReceivable",DefaultViewName="AccountsReceivableNavigationView",ImageSource="AccountsReceivableGeometry",Text = "Vessel Accounts Receivable",Tooltip="Vessel Accounts Receivable", //VesselAccountsReceivable
                                            IsShown = accountsReceivablePermissions.Any(x => x.ControlId.ToString().ToUpper() == "8F346966-EAAF-4B83-80CC-488621D55CCF" //VesselAccountsReceivable
                                            && x.Permission), IsNavigateNew = false//VesselAccountsReceivable
                                        }
                                }
                });
            }

            // The ids in this array decide whether the Sales Invoicing header is shown. A child
            // whose id is not in the array does not affect that header.
            if (salesInvoicingPermissions != null && salesInvoicingPermissions.Any())
            {
                // The Sales Invoice Template child's id is not in this array. A user granted only
                // that control gets the Sales Invoicing entry added with the template child
                // visible, while the header itself stays hidden. The Manage Schedule and
                // Administrative Tools ids are listed, so either one alone shows the header.
                groupControls = new string[]{
                        "F9E177E1-1886-4E84-9230-17014B91B3E8"//SalesInvoicingInvoiceOperations
                        ,"41B022BF-1BD0-4434-860B-14FBFA857967"//AdministrativeTools
                        ,"2076A4DC-509F-4EFC-87B7-FA9FA5A5E58B"//ManageSchedule
                        ,"DAC01C61-C254-4DA6-BAA7-2FE2442745AC"//RateScheduleDetailed
                    };

                // The Manage Schedule child opens in a popup (IsNavigateInPopup) instead of
                // navigating, unlike its siblings.
                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "SalesInvoicing",
                    DefaultViewName = "SalesInvoicingStartView",
                    ImageSource = "SalesInvoicingGeometry",
                    Text = "Sales Invoicing",
                    Tooltip = "Sales Invoicing",
                    IsShown = salesInvoicingPermissions.Any(x => groupControls.Contains(x.ControlId.ToString().ToUpper()) && x.Permission),
                    IsItemClickable = false,
                    Items = new System.Collections.ObjectModel.ObservableCollection<NavigationItem>
                                    {
                                        new NavigationItem {ModuleName="SalesInvoicing",DefaultViewName="InvoiceOperationsNavigationView",ImageSource="SalesInvoicingGeometry",Text = "Invoice Operations",Tooltip="Invoice Operations", //SalesInvoicingInvoiceOperations
                                            IsShown = salesInvoicingPermissions.Any(x => x.ControlId.ToString().ToUpper() == "F9E177E1-1886-4E84-9230-17014B91B3E8" //SalesInvoicingInvoiceOperations
                                            && x.Permission), IsNavigateNew = false//SalesInvoicingInvoiceOperations
                                        },
                                        new NavigationItem {ModuleName="SalesInvoicing",DefaultViewName="AdministrativeToolsNavigationView",ImageSource="SalesInvoicingGeometry",Text = "Administrative Tools ",Tooltip="Administrative Tools ", //AdministrativeTools
                                            IsShown = salesInvoicingPermissions.Any(x => x.ControlId.ToString().ToUpper() == "41B022BF-1BD0-4434-860B-14FBFA857967" //AdministrativeTools
                                            && x.Permission), IsNavigateNew = false//AdministrativeTools
                                        },
                                        new NavigationItem {ModuleName="SalesInvoicing",DefaultViewName="ManageSchedulesDialogView",ImageSource="SalesInvoicingGeometry",Text = "Manage Schedule ",Tooltip="Manage Schedule ", //ManageSchedule
                                            IsShown = salesInvoicingPermissions.Any(x => x.ControlId.ToString().ToUpper() == "2076A4DC-509F-4EFC-87B7-FA9FA5A5E58B" //ManageSchedule
                                            && x.Permission), IsNavigateInPopup = true//ManageSchedule
                                        },
                                        new NavigationItem {ModuleName="SalesInvoicing",DefaultViewName="RateScheduleStartView",ImageSource="SalesInvoicingGeometry",Text = "Configure Rate Schedule",Tooltip="Configure Rate Schedule", //RateScheduleDetailed
                                            IsShown = salesInvoicingPermissions.Any(x => x.ControlId.ToString().ToUpper() == "DAC01C61-C254-4DA6-BAA7-2FE2442745AC" //RateScheduleDetailed
                                            && x.Permission), IsNavigateNew = false//RateScheduleDetailed
                                        },
                                        new NavigationItem {ModuleName="SalesInvoicing",DefaultViewName="SalesInvoiceTemplateStartView",ImageSource="SalesInvoicingGeometry",Text = "Sales Invoice Template",Tooltip="Sales Invoice Template", //SalesInvoiceTemplate
                                            IsShown = salesInvoicingPermissions.Any(x => x.ControlId.ToString().ToUpper() == "0414C1F0-20DE-4178-A2E4-C22954061FC2" //SalesInvoiceTemplate
                                            && x.Permission), IsNavigateNew = false//SalesInvoiceTemplate
                                        }
                                }
                });
            }

            // The AccountMaintenance permission list feeds several module entries: Maintenance,
            // Vessel and Entity Maintenance, both Period End Processes, and Reports. All of them
            // are added or skipped together.
            if (accountMaintenancePermissions != null && accountMaintenancePermissions.Any())
            {
                // This is used only for the general "Maintenance" parent. The other
                // AccountMaintenance parents below use their own arrays.
                groupControls = new string[]{
                        "FEB1DFF0-AE88-413D-8CB5-BE6BFCBF7C6A" // MasterChartOfAccounts
                        ,"52D38085-FE32-4517-BB53-4807FA007C1E" // AccountLibraryCommand
                        ,"09DB211A-48E0-4583-B8FF-C2CD32EDA8FD" // CurrencyMaintenance
                        ,"91E444D8-A125-459A-B205-6928315BB3C5" // MaintainTaxCodes
                        ,"FECD626F-F399-416A-AC28-8E23CE68AAA1" // CreditNoteReasonAR
                        };


                // Visibility ids for the Vessel Maintenance header. A child whose id is not listed
                // here can be visible while the header stays hidden, if no listed id is permitted.
                string[] vesselMaintenance = {
                        "74344E9F-C8F5-4C7A-B73B-90EFEF679386" // VesselAccountsCompany
                        ,"AF6F04AF-D111-40E6-87F3-9259762EF6DB" //VesselChartAccountsStructure
                        ,"1DA165DA-7671-4369-9AB5-65DC1946CC81" //VesselClientChartOfAccounts
                        ,"BA15E4A9-8AA5-4910-B794-A346432999ED" //VesselAuxiliaryMaintainer
                        ,"0CAFF681-3907-4117-B025-646E1A4F66DE" //VesselAuxiliaryOverride
                        ,"1722C630-065F-4D03-B2FD-663BD03A9D59" //VesselCompanyBankDetail
                        ,"AC8BC569-7D5E-4814-8169-288A9A8063AB" //VesselRunningCostRecalculation
                    };
                // Visibility ids for the Vessel Period End Process header.
                string[] vesselPeriodEndProcess = {
                        "4D913D59-AB86-44E3-A1F7-5BB02539C5AA" //VesselAccountController
                        ,"3C67F853-9689-4E50-AA78-6B1D45732277" //VesselRollAndClear
                        ,"CDB9CDCE-B1A6-4EED-B9D8-837161F06BFC" //VesselExchangeRevaluation
                        ,"174ACB7A-E27F-463D-8C31-89F463B5B46B" //VesselInvoiceAccrual
                    };
                // Visibility ids for the Entity Period End Process header.
                string[] entityPeriodEndProcess = {
                        "824D45CD-6F36-4623-9623-9253B57C37B4" //EntityAccountController
                        ,"91B79F83-5BA6-4DE8-B503-1682ECC2BBD9" //EntityRollAndClear
                        ,"8A22A1D6-5259-472D-ADB2-51669AA8F9C0" //EntityExchangeRevaluation
                        ,"E03F81F7-2415-4F8F-8357-1633A24381C7" //EntityInvoiceAccrual
                    };

                // Visibility ids for the Entity Maintenance header.
                string[] entityMaintenance = {
                        "20C6A679-0779-49BF-B5F3-80581EDB291E" //EntityAccountsCompany
                        ,"4487FFC1-98A3-4FC3-9351-8E6B3E023CCB" //EntityChartAccountsStructure
                        ,"FFCE38D6-C7EF-4C45-B18C-EE70E58BCFCC" //EntityAuxiliaryMaintainer
                        ,"4344E37E-B733-4AC5-A9C5-72F1423265D3" //EntityAuxiliaryOverride
                        ,"BBF1D09C-DCBA-4BE9-9B7F-F5B43C0D522D" //EntityCompanyBankDetail
                    };
                // Visibility ids for the Reports header. A report child is governed only by its
                // own id; an id missing from this array never shows the header on its own.
                string[] reportsGroupControls = {
                        //Reports Group Controls
                        "3C9FE730-03C8-4F06-B1A2-3DA67662B646" //VesselProfitAndLossReport
                        ,"AA7593C6-2FCE-486F-95FA-8F5A4690E787" //VesselBalanceSheetReport
                        ,"A62B7D65-6CDB-424B-BC8A-84726864DB8C" //OutstandingInvoiceReport
                        ,"0F84D3FD-6A11-4723-B181-EC6F8C3F8942" //TrialBalanceReport
                        ,"05977C33-4DBC-4D05-B147-6E122190BFEE" //ClientAccountsLedgerReport
                        ,"F01A0FD0-D2E8-411F-89A0-72025863CEBF" //PaidInvoices
                        ,"01912A9E-6866-484F-900C-045EEE6EE250" //VoyageResultsKeyReport
                        ,"76975511-2E81-425A-B039-E8F963049354" //CommitmentsListingReport
                        ,"CADD3B12-3B5F-40EF-8584-24A235B31AFC" //GeneralLedgerOpenTransactions
                        ,"9C0C0217-F84B-4CA1-8C1F-5809208B36F3" //AuxiliaryCodeAnalysis
                        ,"F65E3BB4-2340-45D6-A0D4-0893419F0E8A" //ExpenditureStatement
                    };
                // The "Maintenance" parent reuses AccountingCompanyStartView as its
                // DefaultViewName, while the grouped parents below use String.Empty.
                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "AccountMaintenance",
                    DefaultViewName = "AccountingCompanyStartView",
                    ImageSource = "AccountMaintenanceGeometry",
                    Text = "Maintenance",
                    Tooltip = "Manage Maintenance",
                    IsShown = accountMaintenancePermissions.Any(x => groupControls.Contains(x.ControlId.ToString().ToUpper()) && x.Permission),
                    IsItemClickable = false,
                    Items = new System.Collections.ObjectModel.ObservableCollection<NavigationItem>
                                    {
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="MasterChartOfAccountsStartView",ImageSource="AccountMaintenanceGeometry",Text = "Master Chart Of Accounts",Tooltip="Master Chart Of Accounts", // MasterChartOfAccounts
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "FEB1DFF0-AE88-413D-8CB5-BE6BFCBF7C6A" // MasterChartOfAccounts
                                            && x.Permission), IsNavigateNew = false // MasterChartOfAccounts
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="AccountLibraryListView",ImageSource="AccountMaintenanceGeometry",Text = "Accounts Library",Tooltip="Accounts Library", // AccountLibraryCommand
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "52D38085-FE32-4517-BB53-4807FA007C1E" // AccountLibraryCommand
                                            && x.Permission), IsNavigateNew = false // AccountLibraryCommand
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="CurrencyMaintenanceMainView",ImageSource="AccountMaintenanceGeometry",Text = "Currency Rate Maintainer",Tooltip="Currency Rate Maintainer", // CurrencyMaintenance
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "09DB211A-48E0-4583-B8FF-C2CD32EDA8FD" // CurrencyMaintenance
                                            && x.Permission), IsNavigateNew = false // CurrencyMaintenance
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="MaintainTaxCodeStartView",ImageSource="AccountMaintenanceGeometry",Text = "Maintain Tax Codes",Tooltip="Maintain Tax Codes", // MaintainTaxCodes
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "91E444D8-A125-459A-B205-6928315BB3C5" // MaintainTaxCodes
                                            && x.Permission), IsNavigateNew = false // MaintainTaxCodes
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="EditReversalReasonCategoryView",ImageSource="AccountMaintenanceGeometry",Text = "Credit Note Reason A/R",Tooltip="Credit Note Reason A/R", // CreditNoteReasonAR
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "FECD626F-F399-416A-AC28-8E23CE68AAA1" // CreditNoteReasonAR
                                            && x.Permission), IsNavigateNew = false // CreditNoteReasonAR
                                        }
                                }
                });

                #region VESSEL MAINTENANCE
                // The vessel chart child passes ChartType "V", and the entity chart passes "A", so
                // the target views can tell the two apart. The two Reports Definition children
                // pass the AccountUsedBy.Vessel enum value under the same key instead of a string.
                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "AccountMaintenance",
                    DefaultViewName = String.Empty,
                    ImageSource = "AccountMaintenanceGeometry",
                    Text = "Vessel Maintenance",
                    Tooltip = "Vessel Maintenance",
                    IsShown = accountMaintenancePermissions.Any(x => vesselMaintenance.Contains(x.ControlId.ToString().ToUpper()) && x.Permission),
                    IsItemClickable = false,
                    Items = new System.Collections.ObjectModel.ObservableCollection<NavigationItem>
                                    {
                                        new NavigationItem { ModuleName="AccountMaintenance",DefaultViewName="AccountingCompanyStartView",ImageSource="AccountMaintenanceGeometry",Text = "Accounting Company",Tooltip="Vessel Accounting Company", //VesselAccountsCompany
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "74344E9F-C8F5-4C7A-B73B-90EFEF679386" //VesselAccountsCompany
                                            && x.Permission), IsNavigateNew = false//VesselAccountsCompany
                                        },
                                        new NavigationItem { ModuleName="AccountMaintenance",DefaultViewName="OperationalChartStartItemView",ImageSource="AccountMaintenanceGeometry",Text = "Chart of Accounts",Tooltip="Vessel Chart of Accounts", //VesselChartAccountsStructure
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "AF6F04AF-D111-40E6-87F3-9259762EF6DB" //VesselChartAccountsStructure
                                            && x.Permission), IsNavigateNew = false,IsParameterPresent = true, CommandParameter = new Dictionary<string, object> { { "ChartType", "V" } }
                                        },
                                        new NavigationItem { ModuleName="AccountMaintenance",DefaultViewName="ClientChartOfAccountsStartView",ImageSource="AccountMaintenanceGeometry",Text = "Client Chart",Tooltip="Vessel Client Chart", //VesselClientChartOfAccounts
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "1DA165DA-7671-4369-9AB5-65DC1946CC81" //VesselClientChartOfAccounts
                                            && x.Permission), IsNavigateNew = false
                                        },
                                        new NavigationItem { ModuleName="AccountMaintenance",DefaultViewName="VesselCompanyBankDetailStartView",ImageSource="AccountMaintenanceGeometry",Text = "Company Bank",Tooltip="Vessel Company Bank", // VesselCompanyBankDetail
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "1722C630-065F-4D03-B2FD-663BD03A9D59" // VesselCompanyBankDetail
                                            && x.Permission), IsNavigateNew = false
                                        },
                                        new NavigationItem { ModuleName="AccountMaintenance",DefaultViewName="VesselAuxiliaryMaintainerStartView",ImageSource="AccountMaintenanceGeometry",Text = "Auxiliary Maintenance",Tooltip="Vessel Auxiliary Maintenance", // VesselAuxiliaryMaintainer
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "BA15E4A9-8AA5-4910-B794-A346432999ED" // VesselAuxiliaryMaintainer
                                            && x.Permission), IsNavigateNew = true
                                        },
                                        new NavigationItem { ModuleName="AccountMaintenance",DefaultViewName="VesselAuxiliaryOverrideStartView",ImageSource="AccountMaintenanceGeometry",Text = "Auxiliary Flag Maintenance",Tooltip="Vessel Auxiliary Flag Maintenance", // VesselAuxiliaryOverride
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "0CAFF681-3907-4117-B025-646E1A4F66DE" // VesselAuxiliaryOverride
                                            && x.Permission), IsNavigateNew = true
                                        },
                                        new NavigationItem { ModuleName="AccountMaintenance",DefaultViewName="ReportsDefinitionStandardStartView", ImageSource="AccountMaintenanceGeometry",Text = "Reports Definition - Standard",Tooltip="Reports Definition - Standard", // ReportsDefinitionStandard
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "FC983306-C871-453F-BDA9-51F7C2D68B42" // ReportsDefinitionStandard
                                            && x.Permission), IsNavigateNew = true,IsParameterPresent = true, CommandParameter = new Dictionary<string, object> { { "ChartType", EvraTo.DataServices.Shared.Enumerations.Accounts.AccountUsedBy.Vessel } }
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="ReportsDefinitionClientStartView",ImageSource="AccountMaintenanceGeometry",Text = "Reports Definition - Client",Tooltip="Reports Definition - Client", // ReportsDefinitionClient
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "370C2361-D9E4-42C8-9CF8-F510D43420B3" // ReportsDefinitionClient
                                            && x.Permission), IsNavigateNew = true,IsParameterPresent = true, CommandParameter = new Dictionary<string, object> { { "ChartType", EvraTo.DataServices.Shared.Enumerations.Accounts.AccountUsedBy.Vessel } }
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="RunningCostRecalculationDialogView",ImageSource="AccountMaintenanceGeometry",Text = "Running Cost Recalculation",Tooltip="Running Cost Recalculation", //VesselRunningCostRecalculation
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "AC8BC569-7D5E-4814-8169-288A9A8063AB" //VesselRunningCostRecalculation
                                            && x.Permission), IsNavigateInPopup = true
                                        }
                                }
                });
                #endregion
                #region ENTITY MAINTENANCE
                // The entity chart child sets IsItemClickable true explicitly, and it carries
                // ChartType "A" for the entity chart.
                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "AccountMaintenance",
                    DefaultViewName = String.Empty,
                    ImageSource = "AccountMaintenanceGeometry",
                    Text = "Entity Maintenance",
                    Tooltip = "Entity Maintenance",
                    IsShown = accountMaintenancePermissions.Any(x => entityMaintenance.Contains(x.ControlId.ToString().ToUpper()) && x.Permission),
                    IsItemClickable = false,
                    Items = new System.Collections.ObjectModel.ObservableCollection<NavigationItem>
                                    {
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="EntityAccountMasterStartView",ImageSource="AccountMaintenanceGeometry",Text = "Accounting Company",Tooltip="Entity Accounting Company", //EntityAccountsCompany
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "20C6A679-0779-49BF-B5F3-80581EDB291E" //EntityAccountsCompany
                                            && x.Permission), IsNavigateNew = false//EntityAccountsCompany
                                        },
                                        new NavigationItem { ModuleName="AccountMaintenance",DefaultViewName="EntityChartOfAccountsStartView",ImageSource="AccountMaintenanceGeometry",Text = "Chart of Accounts",Tooltip="Entity Chart of Accounts", //EntityChartAccountsStructure
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "4487FFC1-98A3-4FC3-9351-8E6B3E023CCB" //EntityChartAccountsStructure
                                            && x.Permission), IsItemClickable =true, IsNavigateNew = false,IsParameterPresent = true, CommandParameter = new Dictionary<string, object> { { "ChartType", "A" }  }
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="EntityCompanyBankDetailStartView",ImageSource="AccountMaintenanceGeometry",Text = "Company Bank",Tooltip="Entity Company Bank",  //EntityCompanyBankDetail
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "BBF1D09C-DCBA-4BE9-9B7F-F5B43C0D522D" //EntityCompanyBankDetail
                                            && x.Permission), IsNavigateNew = false
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="EntityAuxiliaryMaintainerStartView",ImageSource="AccountMaintenanceGeometry",Text = "Auxiliary Maintenance",Tooltip="Entity Auxiliary Maintenance", // EntityAuxiliaryMaintainer
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "FFCE38D6-C7EF-4C45-B18C-EE70E58BCFCC" //EntityAuxiliaryMaintainer
                                            && x.Permission), IsNavigateNew = true
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="EntityAuxiliaryOverrideStartView",ImageSource="AccountMaintenanceGeometry",Text = "Auxiliary Flag Maintenance",Tooltip="Entity Auxiliary Flag Maintenance",  //EntityAuxiliaryOverride
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "4344E37E-B733-4AC5-A9C5-72F1423265D3" //EntityAuxiliaryOverride
                                            && x.Permission), IsNavigateNew = true
                                        }
                                }
                });
                #endregion
                #region VESSEL PERIOD END PROCESS
                // The vessel and entity Roll And Clear entries open the same
                // RollAndClearDialogView. They differ only by the IsCalledForEntityRollAndClear
                // flag: false here, true in the entity group.
                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "AccountMaintenance",
                    DefaultViewName = String.Empty,
                    ImageSource = "AccountMaintenanceGeometry",
                    Text = "Vessel Period End Process",
                    Tooltip = "Vessel Period End Process",
                    IsShown = accountMaintenancePermissions.Any(x => vesselPeriodEndProcess.Contains(x.ControlId.ToString().ToUpper()) && x.Permission),
                    IsItemClickable = false,
                    Items = new System.Collections.ObjectModel.ObservableCollection<NavigationItem>
                                    {
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="VesselAccountControllerStartView",ImageSource="AccountMaintenanceGeometry", Text = "Controller",Tooltip="Controller", //VesselAccountController
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "4D913D59-AB86-44E3-A1F7-5BB02539C5AA" //VesselAccountController
                                            && x.Permission), IsNavigateNew = false//VesselAccountController
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="RollAndClearDialogView",ImageSource="AccountMaintenanceGeometry",Text = "Roll And Clear",Tooltip="Roll And Clear", //VesselRollAndClear
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "3C67F853-9689-4E50-AA78-6B1D45732277" //VesselRollAndClear
                                            && x.Permission),IsNavigateInPopup  = true,IsParameterPresent = true, IsNavigateNew = false, CommandParameter = new Dictionary<string, object> { { "IsCalledForEntityRollAndClear", false } }
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="VesselExchangeRevaluationStartView",ImageSource="AccountMaintenanceGeometry",Text = "Exchange Revaluation",Tooltip="Exchange Revaluation", //VesselExchangeRevaluation
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "CDB9CDCE-B1A6-4EED-B9D8-837161F06BFC" //VesselExchangeRevaluation
                                            && x.Permission), IsNavigateNew = true
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="PurchaseOrderAccrualsStartView",ImageSource="AccountMaintenanceGeometry",Text = "Purchase - Order & Invoice Accruals",Tooltip="Purchase - Order & Invoice Accruals", //VesselCommitmentAccrual
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "E870D741-E275-4CE5-95AC-433D1B69FFDA" //VesselCommitmentAccrual
                                            && x.Permission), IsNavigateNew = true
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="VesselInvoiceAccrualStartView",ImageSource="AccountMaintenanceGeometry",Text = "Other Accruals",Tooltip="Other Accruals", //VesselInvoiceAccrual
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "174ACB7A-E27F-463D-8C31-89F463B5B46B" //VesselInvoiceAccrual
                                            && x.Permission), IsNavigateNew = true
                                        }
                                }
                });
                #endregion
                #region ENTITY PERIOD END PROCESS
                // Entity period-end entries follow the vessel ones; only the Roll And Clear flag
                // and the view names differ.
                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "AccountMaintenance",
                    DefaultViewName = String.Empty,
                    ImageSource = "AccountMaintenanceGeometry",
                    Text = "Entity Period End Process",
                    Tooltip = "Entity Period End Process",
                    IsShown = accountMaintenancePermissions.Any(x => entityPeriodEndProcess.Contains(x.ControlId.ToString().ToUpper()) && x.Permission),
                    IsItemClickable = false,
                    Items = new System.Collections.ObjectModel.ObservableCollection<NavigationItem>
                                    {
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="EntityAccountControllerStartView",ImageSource="AccountMaintenanceGeometry", Text = "Controller",Tooltip="Controller", //EntityAccountController
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "824D45CD-6F36-4623-9623-9253B57C37B4" //EntityAccountController
                                            && x.Permission), IsNavigateNew = false//EntityAccountController
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="RollAndClearDialogView",ImageSource="AccountMaintenanceGeometry",Text = "Roll And Clear",Tooltip="Roll And Clear", //EntityRollAndClear
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "91B79F83-5BA6-4DE8-B503-1682ECC2BBD9" //EntityRollAndClear
                                            && x.Permission),  IsNavigateInPopup = true,IsParameterPresent = true, IsNavigateNew = false, CommandParameter = new Dictionary<string, object> { { "IsCalledForEntityRollAndClear", true } }
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="EntityExchangeRevaluationStartView",ImageSource="AccountMaintenanceGeometry",Text = "Exchange Revaluation",Tooltip="Exchange Revaluation", //EntityExchangeRevaluation
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "8A22A1D6-5259-472D-ADB2-51669AA8F9C0" //EntityExchangeRevaluation
                                            && x.Permission),  IsNavigateNew = true
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="EntityInvoiceAccrualStartView",ImageSource="AccountMaintenanceGeometry",Text = "Invoice Accruals",Tooltip="Invoice Accruals", //EntityInvoiceAccrual
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "E03F81F7-2415-4F8F-8357-1633A24381C7" //EntityInvoiceAccrual
                                            && x.Permission), IsNavigateNew = true
                                        }
                                }
                });
                #endregion

                #region VESSEL AND ENTITY REPORTS
                // Every report opens in a popup. Their order here is the menu order, since report
                // children are not sorted.
                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "AccountMaintenance",
                    DefaultViewName = String.Empty,
                    ImageSource = "AccountMaintenanceGeometry",
                    Text = "Reports",
                    Tooltip = "Financial Reports",
                    IsShown = accountMaintenancePermissions.Any(x => reportsGroupControls.Contains(x.ControlId.ToString().ToUpper()) && x.Permission),
                    IsItemClickable = false,
                    Items = new System.Collections.ObjectModel.ObservableCollection<NavigationItem>
                                    {
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="ProfitAndLossReportView",ImageSource="AccountMaintenanceGeometry",Text = "Profit & Loss",Tooltip="(Vessel) Profit & Loss", //VesselProfitAndLossReport
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "3C9FE730-03C8-4F06-B1A2-3DA67662B646" //VesselProfitAndLossReport
                                            && x.Permission), IsNavigateInPopup = true
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="BalanceSheetReportView",ImageSource="AccountMaintenanceGeometry",Text = "Balance Sheet Report",Tooltip="(Vessel) Balance Sheet Report", //VesselBalanceSheetReport
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "AA7593C6-2FCE-486F-95FA-8F5A4690E787" //VesselBalanceSheetReport
                                            && x.Permission), IsNavigateInPopup = true
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="RunningCostDrillDownAnalysisView",ImageSource="AccountMaintenanceGeometry",Text = "Running Costs - Drill Down",Tooltip="Running Costs - Drill Down", //VesselRunningCostDrillDown
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "6C1F41C9-6AFE-4095-AE61-2B61FD70AA3F" //VesselRunningCostDrillDown
                                            && x.Permission), IsNavigateInPopup = true
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="OutstandingInvoiceDialogView",ImageSource="AccountMaintenanceGeometry",Text = "Outstanding Invoice",Tooltip="Outstanding Invoice", //OutstandingInvoiceReport
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "A62B7D65-6CDB-424B-BC8A-84726864DB8C" //OutstandingInvoiceReport
                                            && x.Permission), IsNavigateInPopup = true
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="TrialBalanceDialogView",ImageSource="AccountMaintenanceGeometry",Text = "Trial Balance",Tooltip="Trial Balance", //TrialBalanceReport
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "0F84D3FD-6A11-4723-B181-EC6F8C3F8942" //TrialBalanceReport
                                            && x.Permission), IsNavigateInPopup = true
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="ClientAccountsLedgerDialogView",ImageSource="AccountMaintenanceGeometry",Text = "Client Accounts Ledger",Tooltip="Client Accounts Ledger", //ClientAccountsLedgerReport
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "05977C33-4DBC-4D05-B147-6E122190BFEE" //ClientAccountsLedgerReport
                                            && x.Permission), IsNavigateInPopup = true
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="VoyageResultsDialogView",ImageSource="AccountMaintenanceGeometry",Text = "Voyage Results",Tooltip="Voyage Results", //VoyageResultsKeyReport
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "01912A9E-6866-484F-900C-045EEE6EE250" //VoyageResultsKeyReport
                                            && x.Permission), IsNavigateInPopup = true
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="CommitmentsListingDialogView",ImageSource="AccountMaintenanceGeometry",Text = "Commitments Listing",Tooltip="Commitments Listing", //CommitmentsListingReport
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "76975511-2E81-425A-B039-E8F963049354" //CommitmentsListingReport
                                            && x.Permission), IsNavigateInPopup = true
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="GroupInvoicesPaidDialogView",ImageSource="AccountMaintenanceGeometry",Text = "Paid Invoices",Tooltip="Paid Invoices", //PaidInvoices
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "F01A0FD0-D2E8-411F-89A0-72025863CEBF" //PaidInvoices
                                            && x.Permission), IsNavigateInPopup = true
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="ClientTrialBalanceDialogView",ImageSource="AccountMaintenanceGeometry",Text = "Client Trial Balance",Tooltip="Client Trial Balance", //ClientTrialBalanceReport
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "1B8768AB-1714-4060-8880-41C0E0873EEE" //ClientTrialBalanceReport
                                            && x.Permission), IsNavigateInPopup = true
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="ExpenditureStatementDialogView",ImageSource="AccountMaintenanceGeometry",Text = "Expenditure Statement",Tooltip="Expenditure Statement", //ExpenditureStatement
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "F65E3BB4-2340-45D6-A0D4-0893419F0E8A" //ExpenditureStatement
                                            && x.Permission), IsNavigateInPopup = true
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="GeneralLedgerOpenTransactionDialogView",ImageSource="AccountMaintenanceGeometry",Text = "Open Transaction",Tooltip="Open Transaction", //GeneralLedgerOpenTransactions
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "CADD3B12-3B5F-40EF-8584-24A235B31AFC" //GeneralLedgerOpenTransactions
                                            && x.Permission), IsNavigateInPopup = true
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="AuxiliaryCodeAnalysisDialogView",ImageSource="AccountMaintenanceGeometry",Text = "Auxiliary Code Analysis",Tooltip="Auxiliary Code Analysis", //AuxiliaryCodeAnalysis
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "9C0C0217-F84B-4CA1-8C1F-5809208B36F3" //AuxiliaryCodeAnalysis
                                            && x.Permission), IsNavigateInPopup = true
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="CreditorAnalysisReportDialogView",ImageSource="AccountMaintenanceGeometry",Text = "Creditor Analysis",Tooltip="Creditor Analysis", //CreditorAnalysis
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "D749F67C-1D06-4912-94D4-1C4A6CE44285" //CreditorAnalysis
                                            && x.Permission), IsNavigateInPopup = true
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="FundingPositionReportDialogView",ImageSource="AccountMaintenanceGeometry",Text = "Funding Position",Tooltip="Funding Position", //FundingPosition
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "E2F17F8A-7A52-44C2-926B-F665BAE81874" //FundingPosition
                                            && x.Permission), IsNavigateInPopup = true
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="CashForecastingReportDialogView",ImageSource="AccountMaintenanceGeometry",Text = "Cash Forecasting",Tooltip="Cash Forecasting", //CashForecastingReport
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "ACB1E4C2-731C-4904-BE23-B17A627FB78F" //CashForecastingReport
                                            && x.Permission), IsNavigateInPopup = true
                                        },
                                        new NavigationItem {ModuleName="AccountMaintenance",DefaultViewName="VesselGeneralLedgerReportNavigationView",ImageSource="AccountMaintenanceGeometry",Text = "General Ledger BC1",Tooltip="General Ledger BC1", //GeneralLedgerReport
                                            IsShown = accountMaintenancePermissions.Any(x => x.ControlId.ToString().ToUpper() == "F6F101E2-9D3C-4503-9FA2-5556BA9513B4" //GeneralLedgerReport
                                            && x.Permission), IsNavigateInPopup = true
                                        }
                                }
                });
                #endregion
            }
            // Returns the same instance as group, so it carries the quick links and every module
            // added above. When no finance module is present, Modules stays empty and both
            // quick-link headers are hidden.
            return group1;
        }
    }
}
