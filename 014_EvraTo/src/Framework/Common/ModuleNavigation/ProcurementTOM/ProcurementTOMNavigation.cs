/*
 * Opens the ProcurementTOM module's screens through the injected navigation service. Maintainer
 * and inventory screens open with NavigateNew and take no input, while add, edit and mapping
 * screens open as dialogs tied to the caller's navigation context. Dialog input usually goes in a
 * string-keyed dictionary, and a callback stored under "Action" lets the dialog hand results back
 * to its caller. Every call names the module "ProcurementTOM", and the view names and keys are
 * plain strings that must match what the target views read. The class holds no fields of its own.
 */
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.ProcurementTOM;

public class ProcurementTOMNavigation(INavigationService navigationService)
    : BaseModuleNavigationService(navigationService), IProcurementTOMNavigation
{

    /// <summary>
    /// The list and the callback are stored as object values, so the dialog must cast "Inventories"
    /// back to List&lt;string&gt; and "Action" back to a parameterless Action.
    /// </summary>
    public void ProcurementTOMNavigationMapCategoryAndTypeToPartsView(INavigationContext context,List<string> inventoryId,
        System.Action refreshParts)
    {
        Dictionary<string, object> parameters = new Dictionary<string, object>
        {
            { "Inventories", inventoryId},
            { "Action" , refreshParts },
        };
        NavigationService.NavigateDialog("ProcurementTOM", "MapCategoryAndTypeToPartsView", context,
            parameters);
    }

    /// <summary>
    /// Only the role id is sent, with no callback, so the caller gets nothing back when the dialog
    /// closes.
    /// </summary>
    public void ProcurementTOMNavigationMapUsersToRoleView(INavigationContext context,string roleId)
    {
        Dictionary<string, object> parameters = new Dictionary<string, object>
        {
            { "RoleId", roleId },
        };
        NavigationService.NavigateDialog("ProcurementTOM", "MapUsersToRoleView", context,
            parameters);
    }

    /// <summary>
    /// Opens the shared add/edit category view with an existing category id under "CategoryId".
    /// </summary>
    public void ProcurementTOMNavigationEditCategory(INavigationContext context ,string categoryId)
    {
        Dictionary<string, object> parameters = new Dictionary<string, object>
        {
            { "CategoryId", categoryId },
        };
        NavigationService.NavigateDialog("ProcurementTOM", "AddEditCategoryView", context,
            parameters);
    }

    /// <summary>
    /// Opens the category maintainer as a new view, with no context or parameters.
    /// </summary>
    public void ProcurementMaintenanceNavigationCategoryMaintainerView()
    {
        NavigationService.NavigateNew("ProcurementTOM", "CategoryMaintainerView");
    }

    public void ProcurementTOMNavigationRoleMaintainerView()
    {
        NavigationService.NavigateNew("ProcurementTOM", "RoleMaintainerView");
    }

    /// <summary>
    /// The callback takes a PTOMRoleDetail, so the dialog must read "Action" as
    /// Action&lt;PTOMRoleDetail&gt;; a cast to a plain Action would fail at run time.
    /// </summary>
    public void ProcurementTOMNavigationAddEditTOMRoleView(INavigationContext context, string roleId,System.Action<PTOMRoleDetail> refreshRoleList)
    {
        Dictionary<string, object> parameters = new Dictionary<string, object>
        {
            { "RoleId", roleId },
            { "Action" , refreshRoleList},
        };
        NavigationService.NavigateDialog("ProcurementTOM", "AddEditTOMRoleView", context,
            parameters);
    }

    public void ProcurementTOMNavigationTypeMaintainerView()
    {
        NavigationService.NavigateNew("ProcurementTOM", "TypeMaintainerView");
    }

    /// <summary>
    /// As with roles, "Action" here holds an Action&lt;PTOMTypeDetail&gt;, and the key "TypeId"
    /// must match what the type dialog reads.
    /// </summary>
    public void ProcurementTOMNavigationAddEditType(INavigationContext context, string typeId, System.Action<PTOMTypeDetail> refreshTypeList)
    {
        Dictionary<string, object> parameters = new Dictionary<string, object>
        {
            { "TypeId", typeId },
            { "Action" , refreshTypeList },
        };
        NavigationService.NavigateDialog("ProcurementTOM", "AddEditTypeView", context,
            parameters);
    }

    /// <summary>
    /// The callback takes a PtomcategoryDetailMain, even though the parameter is named
    /// refreshRoleList.
    /// </summary>
    public void ProcurementTOMNavigationMapRolesToCategoryView(INavigationContext context, string categoryId, System.Action<PtomcategoryDetailMain> refreshRoleList)
    {
        Dictionary<string, object> parameters = new Dictionary<string, object>
        {
            { "CategoryId", categoryId },
            { "Action" , refreshRoleList },
        };
        NavigationService.NavigateDialog("ProcurementTOM", "MapRolesToCategoryView", context,
            parameters);
    }

    public void ProcurementTOMNavigationMapCategoriesToRoleView(INavigationContext context, string roleId)
    {
        Dictionary<string, object> parameters = new Dictionary<string, object>
        {
            { "RoleId", roleId },
        };
        NavigationService.NavigateDialog("ProcurementTOM", "MapCategoriesToRoleView", context,
            parameters);
    }

    public void ProcurementTOMNavigationMapSystemAreasToTOMTypeView(INavigationContext context, string typeTd)
    {
        // The id string itself is the dialog parameter here, not a dictionary, so it carries no
        // key name.
        NavigationService.NavigateDialog("ProcurementTOM", "MapSystemAreasToTOMTypeView", context, typeTd);
    }

    public void ProcurementTOMNavigationMapSystemAreasToTOMCategoryView(INavigationContext context, string typeTd)
    {
        // Same bare-string parameter shape as the type mapping above, aimed at the category
        // mapping view.
        NavigationService.NavigateDialog("ProcurementTOM", "MapSystemAreasToTOMCategoryView", context, typeTd);
    }

    public void ProcurementTOMNavigationAddCategory(INavigationContext context)
    {
        // Opens the add-category dialog with no parameters; only the context is passed.
        NavigationService.NavigateDialog("ProcurementTOM", "AddCategoryView", context);
    }

    public void ProcurementTOMNavigationInventoryPartsView()
    {
        NavigationService.NavigateNew("ProcurementTOM", "InventoryPartsView");
    }

    public void ProcurementTOMNavigationInventorySystemAreaView()
    {
        NavigationService.NavigateNew("ProcurementTOM", "InventorySystemAreaView");
    }
}
