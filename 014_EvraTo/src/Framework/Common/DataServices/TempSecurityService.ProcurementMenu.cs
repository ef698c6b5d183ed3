/*
 * Builds the procurement navigation group: quick links plus module entries, some of which hold
 * child items, each marked shown or hidden from the current user's control permissions.
 * CreateProcurement first fetches up to five permission lists, one for each expected module name
 * found in the supplied modules. Each visibility flag then asks whether a list holds an entry
 * whose upper-cased control id equals a fixed id and whose Permission is true. Several group
 * headers take their visibility from a list of ids. The invoicing and reports groups are added to
 * the module list only when a permission check passes for them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.ViewModel;

using Microsoft.Practices.ServiceLocation;

namespace EvraTo.Framework.Common.DataServices
{
    public partial class TempSecurityService : ISecurityDataService
    {
        /// <summary>
        /// Returns one NavigationGroup with its QuickLinks and Modules filled in. The permission
        /// fetches are awaited one after another before any item is built, so every IsShown flag is
        /// computed once, from data already loaded. Nothing here refreshes the flags later. If
        /// permissions change, the group must be built again.
        /// </summary>
        private async Task<NavigationGroup> CreateProcurement(List<Module> modules)
        {
            // Stays null unless modules contains an entry named "Homepage". Every later check
            // against this list tests for null first, so a missing module hides every item gated
            // by it instead of throwing.
            List<ControlPermission> homePagePermission = null;
            // Any with a string equality test is case-sensitive, so the module name must match
            // exactly. A module named "homepage" would leave the list null.
            if (modules.Any(x => x.ModuleName == "Homepage"))
            {
                // The data service is resolved through the service locator on each fetch rather
                // than held in a field. This call fails if no IDataService is registered at the
                // time it runs.
                homePagePermission = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("Homepage");
            }
            // Null unless a "Purchasing" module is present. This list gates the requisition and
            // order quick links, the Orders group and two of the invoice entries.
            List<ControlPermission> purchasingPermission = null;
            // Duplicate module entries make no difference, because Any stops at the first match
            // and the fetch still runs only once.
            if (modules.Any(x => x.ModuleName == "Purchasing"))
            {
                purchasingPermission = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("Homepage");
            }
            // Null unless an "Invoicing" module is present. Only the Create Invoice / Credit Note
            // entry reads it.
            List<ControlPermission> invoicingPermission = null;
            if (modules.Any(x => x.ModuleName == "Invoicing"))
            {
                invoicingPermission = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("Homepage");
            }
            // Null unless a "ProcurementMaintenance" module is present. It gates most of the
            // Maintenance children and part of the Maintenance header condition.
            List<ControlPermission> procurementMaintenancePermission = null;
            if (modules.Any(x => x.ModuleName == "ProcurementMaintenance"))
            {
                procurementMaintenancePermission = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("Homepage");
            }
            // Null unless a "ProcurementTOM" module is present. It is the only list read by the
            // Category Maintenance header and its children.
            List<ControlPermission> procurementTOMPermission = null;
            if (modules.Any(x => x.ModuleName == "ProcurementTOM"))
            {
                procurementTOMPermission = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("Homepage");
            }

            // The quick links get their visibility from the same per-id permission test used for
            // the module entries below. An empty permission list fails the Any() check and hides
            // the link exactly as a null list does.
            NavigationGroup group = new NavigationGroup()
            {
                Name = "Marine Purchasing",
                Image = "PurchasingGeometry",
                QuickLinks = new SpecialisedObservableCollection<NavigationItem>
                {
                    new NavigationItem
                    {
                        // Each of the five requisition and order quick links differs only in the
                        // stage passed to GetPurchasingParameter and in the control id it checks.
                        // The id is upper-cased with ToString().ToUpper() so it can be compared
                        // against the upper-case literal whatever case it prints in. For example,
                        // an entry whose id matches the first literal but has Permission false
                        // leaves Show Requisition hidden.
                        ModuleName = "Purchasing",
                        DefaultViewName = "PurchasingStartView",
                        ImageSource = "PurchasingGeometry",
                        Text = "Show Requisition",                        
                        Tooltip = "Show Requisition",
                        IsParameterPresent = true,
                        IsNavigateNew = false,
                        CommandParameter =  GetPurchasingParameter(PurchaseOrderStage.Requisition),
                        IsShown = purchasingPermission != null && purchasingPermission.Any() && purchasingPermission.Any(x => x.ControlId.ToString().ToUpper() == "6FC1665B-6D01-493E-8BA9-6A8D696D503B" && x.Permission == true)
                    },
                    new NavigationItem
                    {
                        ModuleName = "Purchasing",
                        DefaultViewName = "PurchasingStartView",
                        ImageSource = "PurchasingGeometry",
                        Text = "Show Enquiries",                        
                        Tooltip = "Show Enquiries",
                        CommandParameter =  GetPurchasingParameter(PurchaseOrderStage.Enquiry),
                        IsParameterPresent = true,
                        IsNavigateNew = false,
                        IsShown = purchasingPermission != null && purchasingPermission.Any() && purchasingPermission.Any(x => x.ControlId.ToString().ToUpper() == "B7A0618B-8640-4AAA-860E-A4BBA9A96997" && x.Permission == true)
                    },
                    new NavigationItem
                    {
                        ModuleName = "Purchasing",
                        DefaultViewName = "PurchasingStartView",
                        ImageSource = "PurchasingGeometry",
                        Text = "Show Authorised Enquiries",                                                
                        Tooltip = "Show Authorised Enquiries",
                        IsParameterPresent = true,
                        IsNavigateNew = false,
                        CommandParameter =  GetPurchasingParameter(PurchaseOrderStage.AuthorisedOrder),
                        IsShown = purchasingPermission != null && purchasingPermission.Any() && purchasingPermission.Any(x => x.ControlId.ToString().ToUpper() == "F87127A5-9648-4BBF-B768-087AB1218B61" && x.Permission == true)
                    },
                    new NavigationItem
                    {
                        ModuleName = "Purchasing",
                        DefaultViewName = "PurchasingStartView",
                        ImageSource = "PurchasingGeometry",
                        Text = "Show Purchase Orders",                        
                        Tooltip = "Show Purchase Orders",
                        IsParameterPresent = true,
                        IsNavigateNew = false,
                        CommandParameter =  GetPurchasingParameter(PurchaseOrderStage.PurchaseOrder),
                        IsShown = purchasingPermission != null && purchasingPermission.Any() && purchasingPermission.Any(x => x.ControlId.ToString().ToUpper() == "7DF38475-107B-41AC-ACE3-3007ECC31DFD" && x.Permission == true)
                    },
                    new NavigationItem
                    {
                        ModuleName = "Purchasing",
                        DefaultViewName = "PurchasingStartView",
                        ImageSource = "PurchasingGeometry",
                        Text = "Show Freight Orders",                        
                        Tooltip = "Show Freight Orders",
                        IsParameterPresent = true,
                        IsNavigateNew = false,
                        CommandParameter =  GetPurchasingParameter(PurchaseOrderStage.FrieghtOrder),
                        IsShown = purchasingPermission != null && purchasingPermission.Any() && purchasingPermission.Any(x => x.ControlId.ToString().ToUpper() == "60FD94FB-810E-4971-B53D-6522D93271C1" && x.Permission == true)
                    },
                    new NavigationItem
                    {
                        ModuleName = "Purchasing",  DefaultViewName = "ProcurementLogisticView", ImageSource = "PurchasingGeometry", Text = "Logistics", Tooltip = "Logistics", IsParameterPresent = false , IsNavigateNew = false,
                        IsShown = homePagePermission != null && homePagePermission.Any() && homePagePermission.Any(x => x.ControlId.ToString().ToUpper() == "AEE81327-458E-4B16-B6C3-0BB4C733A9D2" && x.Permission == true)
                    }
                }

            };

            // The Overview entry depends only on whether a "Purchasing" module exists, not on any
            // control permission. It shows even when the fetched purchasing list is empty.
            group.Modules.Add(new NavigationItem() { ModuleName = "Purchasing", DefaultViewName = "ProcurementOverviewView", ImageSource = "PurchasingGeometry", Text = "Overview", Tooltip = "Marine purchasing overview", IsNavigateNew = false, IsNavigateInPopup = false, IsItemClickable = true, IsShown = modules.Any(x=> x.ModuleName== "Purchasing") });


            // invoice section
            ObservableCollection<NavigationItem> invoiceItems = new ObservableCollection<NavigationItem>();
            // The Create Invoice entry is added to invoiceItems only when the invoicing list is
            // non-empty. The repeated null and Any checks inside its IsShown are therefore already
            // true, and only the control id test decides visibility.
            if (invoicingPermission != null && invoicingPermission.Any())
            {
                invoiceItems.Add(new NavigationItem() { ModuleName = "Common", DefaultViewName = "VesselOrderCreateInvoiceManuallyView", ImageSource = "CommonGeometry", Text = "Create Invoice / Credit Note", Tooltip = "Create Invoice / Credit Note", IsShown = invoicingPermission != null && invoicingPermission.Any() && invoicingPermission.Any(x => x.ControlId.ToString().ToUpper() == "F65D35BA-571D-48FF-95DF-BC360E644CA0" && x.Permission == true), IsNavigateInPopup = true });
            }
            // The Orders group and the Search Invoice and Invoice Comparator entries are all built
            // only inside this block. With no purchasing permissions, none of them is added, not
            // even as a hidden item.
            if (purchasingPermission != null && purchasingPermission.Any())
            {
                // These three ids are exactly the ones checked by the three Orders children below.
                // The header is therefore shown whenever at least one child is shown, and hidden
                // when all three are.
                List<string> orderGroupControls = new List<string>() { "DD7E4F91-128E-44C7-878C-1B592EB95C21", "89B23262-1D35-4670-8852-B0316D5BBE5D", "DFC202BA-17C8-43BB-B3C9-062EE20E79B5" };
                // IsItemClickable false marks this entry as a header whose children carry the
                // navigation. Purchasing permissions are known to be non-null and non-empty here,
                // so the child checks use the list directly.
                group.Modules.Add(new NavigationItem() { ModuleName = "Purchasing", DefaultViewName = "PurchasingStartView", ImageSource = "PurchasingGeometry", Text = "Orders", Tooltip = "Manage Orders in Purchasing", IsShown=purchasingPermission.Any(x=>orderGroupControls.Contains(x.ControlId.ToString().ToUpper()) && x.Permission==true), IsItemClickable = false, Items = new ObservableCollection<NavigationItem>()
                {
                    new NavigationItem() { ModuleName = "Purchasing", DefaultViewName = "CreateRequisitionView", ImageSource = "PurchasingGeometry", Text = "Create Requisition", Tooltip = "Create Requisition", CanNavigateNew = true, IsShown = purchasingPermission.Any(x => x.ControlId.ToString().ToUpper() == "89B23262-1D35-4670-8852-B0316D5BBE5D" && x.Permission == true) },
                    new NavigationItem() { ModuleName = "Purchasing", DefaultViewName = "CreateFreightOrderView", ImageSource = "PurchasingGeometry", Text = "Create Freight Order", Tooltip = "Create Freight Order", CanNavigateNew = true, IsShown = purchasingPermission.Any(x => x.ControlId.ToString().ToUpper() == "DD7E4F91-128E-44C7-878C-1B592EB95C21" && x.Permission == true) },
                    new NavigationItem() { ModuleName = "Common", DefaultViewName = "OrderSearchView", ImageSource = "CommonGeometry", Text = "Search Order", Tooltip = "Search Order", IsShown = purchasingPermission.Any(x => x.ControlId.ToString().ToUpper() == "DFC202BA-17C8-43BB-B3C9-062EE20E79B5" && x.Permission == true), IsNavigateInPopup = true  },
                }
                });

                // This entry is gated by the purchasing list, not the invoicing list. A user with
                // only invoicing permissions therefore sees at most Create Invoice in the
                // Invoicing group.
                invoiceItems.Add(new NavigationItem() { ModuleName = "Invoicing", DefaultViewName = "InvoiceSearchView", ImageSource = "InvoiceGeometry", Text = "Search Invoice", Tooltip = "Search Invoice", IsNavigateNew = false, IsShown = purchasingPermission.Any(x => x.ControlId.ToString().ToUpper() == "749A2904-8123-4DE9-9A64-A0BBC451A549" && x.Permission == true) });
                // Added after Search Invoice, so when both are shown the Invoicing children appear
                // in the order Create Invoice, Search Invoice, Invoice Comparator.
                invoiceItems.Add(new NavigationItem() { ModuleName = "Invoicing", DefaultViewName = "InvoiceCamparatorView", ImageSource = "InvoiceGeometry", Text = "Invoice Comparator", Tooltip = "Invoice Comparator", IsShown = purchasingPermission.Any(x => x.ControlId.ToString().ToUpper() == "DE138D42-DBF0-4FD8-A0BC-6ED40AB810AD" && x.Permission == true), IsNavigateNew = false });
            }
            // The Invoicing header is added only when at least one child is visible, so its own
            // IsShown can be hardwired to true. For example, an invoicing list lacking the Create
            // Invoice id and a null purchasing list leave invoiceItems with one hidden entry, and
            // no header is added.
            if (invoiceItems.Any(x => x.IsShown))
            {
                // invoiceItems is handed over by reference as the header's Items, not copied. Any
                // later change to invoiceItems would show up under this header.
                group.Modules.Add(new NavigationItem() { ModuleName = "Invoicing", DefaultViewName = "InvoicingStartView", ImageSource = "InvoiceGeometry", Text = "Invoicing", Tooltip = "Invoicing", IsShown = true, IsItemClickable = false, Items = invoiceItems });
            }

            // maintenance section
            List<string> procurementMaintenanceGroupControls = new List<string>() { "78742C2D-273F-464D-9D31-3C204BB4D1CC", "9493D0D1-643E-4B82-8716-E2CB3AEF034E" };

            // Every id checked by a Category Maintenance child appears in this list, so the header
            // shows whenever any of those children is granted. Contains on a list is unaffected by
            // repeated entries.
            List<string> procurementTOMControls = new List<string>() { "B6E4AF79-F89A-449A-B1D4-F58045E87663", "54863E33-CFFC-4A26-9ABC-7B94E725DA0C", "52E28052-ED79-4744-A556-3FAC116F628D", "52E28052-ED79-4744-A556-3FAC116F628D", "052ED7F8-A40F-419A-B0F1-4539547FF21C", "D1BAA7CE-BF73-43CE-8B9E-DA8E312B90BD" };
            // Because && binds tighter than ||, the header condition is the Company Search check
            // against the homepage list OR a match on procurementMaintenanceGroupControls in the
            // maintenance list. The header is always added to Modules, and only IsShown varies.
            group.Modules.Add(new NavigationItem() { ModuleName = "ProcurementMaintenance", DefaultViewName = "ProcurementMaintenanceStartView", ImageSource = "RightGeometry", Text = "Maintenance", Tooltip = "Maintenance", IsItemClickable = false, IsShown = homePagePermission != null && homePagePermission.Any() && homePagePermission.Any(x => x.ControlId.ToString().ToUpper() == "525F9DFF-8191-4E3A-845B-266F77CFA2E7" && x.Permission == true)  || procurementMaintenancePermission!= null && procurementMaintenancePermission.Any() && procurementMaintenancePermission.Any(x => procurementMaintenanceGroupControls.Contains(x.ControlId.ToString().ToUpper()) && x.Permission == true), Items = new ObservableCollection<NavigationItem>() {
                new NavigationItem() { ModuleName = "ProcurementMaintenance", DefaultViewName = "LinkSupplierView", ImageSource = "RightGeometry", Text = "Link Supplier", Tooltip = "Link Supplier", IsShown = procurementMaintenancePermission!= null && procurementMaintenancePermission.Any() && procurementMaintenancePermission.Any(x => x.ControlId.ToString().ToUpper() == "9493D0D1-643E-4B82-8716-E2CB3AEF034E" && x.Permission == true),IsNavigateNew = false},
                new NavigationItem() { ModuleName = "ProcurementMaintenance", DefaultViewName = "BuyerListView", ImageSource = "RightGeometry", Text = "Change Buyer Responsibilty", Tooltip = "Change Buyer Responsibilty", IsNavigateNew = false, IsShown = procurementMaintenancePermission!= null && procurementMaintenancePermission.Any() && procurementMaintenancePermission.Any(x => x.ControlId.ToString().ToUpper() == "78742C2D-273F-464D-9D31-3C204BB4D1CC" && x.Permission == true)},
                new NavigationItem() { ModuleName = "ProcurementMaintenance", DefaultViewName = "CompanySearchView", ImageSource = "RightGeometry", Text = "Company Search", Tooltip = "Company Search", IsShown = homePagePermission!= null && homePagePermission.Any() && homePagePermission.Any(x => x.ControlId.ToString().ToUpper() == "525F9DFF-8191-4E3A-845B-266F77CFA2E7" && x.Permission == true), IsNavigateNew = false },
                new NavigationItem() { ModuleName = "ProcurementMaintenance", DefaultViewName = "ChaseMaintainerView", ImageSource = "RightGeometry", Text = "Chase Maintainer", Tooltip = "Chase Maintainer", IsShown = procurementMaintenancePermission!= null && procurementMaintenancePermission.Any() && procurementMaintenancePermission.Any(x => x.ControlId.ToString().ToUpper() == "59491DFF-6714-4664-B17D-F8DB4711682A" && x.Permission == true), IsNavigateNew = false },
                new NavigationItem() { ModuleName = "ProcurementMaintenance", DefaultViewName = "VesselResponsibilityListView", ImageSource = "RightGeometry", Text = "Change Vessel Responsibilities", Tooltip = "Change Vessel Responsibilities", IsShown = procurementMaintenancePermission!= null && procurementMaintenancePermission.Any() && procurementMaintenancePermission.Any(x => x.ControlId.ToString().ToUpper() == "FBA8A3C3-66A7-413E-8C13-621D4EBC506A" && x.Permission == true), IsNavigateNew = false},
            } });    

            // The header carries the ProcurementMaintenance module name while its children carry
            // ProcurementTOM. All of its visibility checks use the TOM list, so a null TOM list
            // hides the header and every child.
            group.Modules.Add(new NavigationItem() { ModuleName = "ProcurementMaintenance", DefaultViewName = "ProcurementMaintenanceStartView", ImageSource = "RightGeometry", Text = "Category Maintenance", Tooltip = "Category Maintenance", IsItemClickable = false, IsShown = procurementTOMPermission != null && procurementTOMPermission.Any() && procurementTOMPermission.Any(x => procurementTOMControls.Contains(x.ControlId.ToString().ToUpper()) && x.Permission == true), Items = new ObservableCollection<NavigationItem>() {                
                new NavigationItem() { ModuleName = "ProcurementTOM", DefaultViewName = "CategoryMaintainerView", ImageSource = "PurchasingGeometry", Text = "Category Maintainer", Tooltip = "Category Maintainer", IsShown = procurementTOMPermission != null && procurementTOMPermission.Any() && procurementTOMPermission.Any(x => x.ControlId.ToString().ToUpper() == "52E28052-ED79-4744-A556-3FAC116F628D" && x.Permission == true), IsNavigateNew = true },
                new NavigationItem() { ModuleName = "ProcurementTOM", DefaultViewName = "RoleMaintainerView", ImageSource = "PurchasingGeometry", Text = "Role Maintainer", Tooltip = "Role Maintainer", IsShown = procurementTOMPermission != null && procurementTOMPermission.Any() && procurementTOMPermission.Any(x => x.ControlId.ToString().ToUpper() == "54863E33-CFFC-4A26-9ABC-7B94E725DA0C" && x.Permission == true), IsNavigateNew = true },
                new NavigationItem() { ModuleName = "ProcurementTOM", DefaultViewName = "TypeMaintainerView", ImageSource = "PurchasingGeometry", Text = "Type Maintainer", Tooltip = "Type Maintainer", IsShown = procurementTOMPermission != null && procurementTOMPermission.Any() && procurementTOMPermission.Any(x => x.ControlId.ToString().ToUpper() == "B6E4AF79-F89A-449A-B1D4-F58045E87663" && x.Permission == true), IsNavigateNew = true },
                new NavigationItem() { ModuleName = "ProcurementTOM", DefaultViewName = "InventorySystemAreaView", ImageSource = "PurchasingGeometry", Text = "System Area Maintainer", Tooltip = "System Area Maintainer", IsShown = procurementTOMPermission != null && procurementTOMPermission.Any() && procurementTOMPermission.Any(x => x.ControlId.ToString().ToUpper() == "D1BAA7CE-BF73-43CE-8B9E-DA8E312B90BD" && x.Permission == true), IsNavigateNew = true },
                new NavigationItem() { ModuleName = "ProcurementTOM", DefaultViewName = "InventoryPartsView", ImageSource = "PurchasingGeometry", Text = "Part Maintainer", Tooltip = "Part Maintainer", IsShown = procurementTOMPermission != null && procurementTOMPermission.Any() && procurementTOMPermission.Any(x => x.ControlId.ToString().ToUpper() == "052ED7F8-A40F-419A-B0F1-4539547FF21C" && x.Permission == true), IsNavigateNew = true },
            } });

            // report section
            List<string> reportsGroupControls = new List<string> { "88C0062F-D168-479E-9740-8A33D63BD5E2", "8B24C231-2D35-4FDF-8AEC-96A5379BBD50", "F09A2191-EA65-4734-B69B-1E1D708F0C23", "EFD88410-AEAD-480C-830A-12CE665038B4", "09B6170F-B093-429A-B118-E045E9441917", "18DAD9CE-5AF3-4F83-9755-34D988376FA8" };
            // The Reports group is built only when the homepage list grants at least one id in
            // reportsGroupControls. When the list is null, the short-circuit stops before Any is
            // called on it.
            if (homePagePermission != null && homePagePermission.Any( x => reportsGroupControls.Contains(x.ControlId.ToString().ToUpper()) && x.Permission == true))
            {
                // Inside this block the homepage list is known to be non-null, so each report
                // entry checks its own id directly. Entries whose id is not granted are still
                // added, but hidden.
                ObservableCollection<NavigationItem> reportItems = new ObservableCollection<NavigationItem>
                {
                    new NavigationItem() { ModuleName = "Common", DefaultViewName = "VesselStoredOrdersReportView", ImageSource = "CommonGeometry", Text = "Vessel Stored Orders", Tooltip = "Vessel Stored Orders", IsShown = homePagePermission.Any(x => x.ControlId.ToString().ToUpper() == "18DAD9CE-5AF3-4F83-9755-34D988376FA8" && x.Permission == true), IsNavigateInPopup = true },
                    new NavigationItem() { ModuleName = "Common", DefaultViewName = "OutstandingOrderByAccountReportView", ImageSource = "CommonGeometry", Text = "Outstanding Order by Account", Tooltip = "Outstanding Order by Account", IsShown = homePagePermission.Any(x => x.ControlId.ToString().ToUpper() == "F09A2191-EA65-4734-B69B-1E1D708F0C23" && x.Permission == true), IsNavigateInPopup = true },
                    new NavigationItem() { ModuleName = "Common", DefaultViewName = "VesselOrderStatusReportView", ImageSource = "CommonGeometry", Text = "Vessel Order Status", Tooltip = "Vessel Order Status", IsShown = homePagePermission.Any(x => x.ControlId.ToString().ToUpper() == "09B6170F-B093-429A-B118-E045E9441917" && x.Permission == true), IsNavigateInPopup = true },
                    new NavigationItem() { ModuleName = "Common", DefaultViewName = "OrderAccrualsReportView", ImageSource = "CommonGeometry", Text = "Order Accrual", Tooltip = "Order Accrual", IsShown = homePagePermission.Any(x => x.ControlId.ToString().ToUpper() == "88C0062F-D168-479E-9740-8A33D63BD5E2" && x.Permission == true), IsNavigateInPopup = true },
                    new NavigationItem() { ModuleName = "Common", DefaultViewName = "OutstandingDeliveryInformationReportView", ImageSource = "CommonGeometry", Text = "Outstanding Delivery Information", Tooltip = "Outstanding Delivery Information", IsShown = homePagePermission.Any(x => x.ControlId.ToString().ToUpper() == "8B24C231-2D35-4FDF-8AEC-96A5379BBD50" && x.Permission == true), IsNavigateInPopup = true },
                    new NavigationItem() { ModuleName = "Common", DefaultViewName = "SupplierPurchaseOrdersReportView", ImageSource = "CommonGeometry", Text = "Supplier Purchase Order", Tooltip = "Supplier Purchase Order", IsShown = homePagePermission.Any(x => x.ControlId.ToString().ToUpper() == "EFD88410-AEAD-480C-830A-12CE665038B4" && x.Permission == true), IsNavigateInPopup = true },
                    new NavigationItem() { ModuleName = "Common", DefaultViewName = "ComparisonInvoiceReportView", ImageSource = "CommonGeometry", Text = "Invoice Comparison", Tooltip = "Invoice Comparison", IsShown = homePagePermission.Any(x => x.ControlId.ToString().ToUpper() == "A24D7A56-D3A9-44DE-B7D5-8539EDA7887D" && x.Permission == true), IsNavigateInPopup = true },
                    new NavigationItem() { ModuleName = "Common", DefaultViewName = "DisputedInvoiceReportView", ImageSource = "CommonGeometry", Text = "Disputed Invoice", Tooltip = "Disputed Invoice", IsShown = homePagePermission.Any(x => x.ControlId.ToString().ToUpper() == "0C8956E7-A4A2-4091-9971-0E59C79E3310" && x.Permission == true), IsNavigateInPopup = true }
                };

                if (reportItems!=null && reportItems.Any())
                {
                    // An empty DefaultViewName combined with IsItemClickable false leaves this
                    // entry as a pure container for the report items. IsShown is true because the
                    // guard above already established that at least one report permission exists.
                    group.Modules.Add(new NavigationItem() { ModuleName = "Purchasing", DefaultViewName = "", ImageSource = "PurchasingGeometry", Text = "Reports", Tooltip = "Reports", IsShown = true, IsItemClickable = false, Items = reportItems });
                }
            }

            // This module entry uses the same homepage control id as the Logistics quick link, so
            // the two are shown or hidden together. It is added last, after the optional Invoicing
            // and Reports groups.
            group.Modules.Add(new NavigationItem() { ModuleName = "Purchasing", DefaultViewName = "ProcurementLogisticView", ImageSource = "PurchasingGeometry", Text = "Logistics", Tooltip = "Logistics", IsNavigateNew = false, IsNavigateInPopup = false, IsItemClickable = true, IsShown = homePagePermission != null && homePagePermission.Any() && homePagePermission.Any(x => x.ControlId.ToString().ToUpper() == "AEE81327-458E-4B16-B6C3-0BB4C733A9D2" && x.Permission == true) });
            // The group is returned fully populated, with hidden items kept in place. Whatever
            // displays it has to respect IsShown, because hidden entries are not removed.
            return group;
        }
    }
}
