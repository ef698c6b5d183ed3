/*
 * Declares ProcurementTOM navigation calls for categories, types, roles, user and system-area
 * mappings, and inventory views. The maintainer and inventory screens take no arguments. The
 * dialogs take an INavigationContext and usually an id, and some also take a callback typed on a
 * detail class: PTOMTypeDetail, PTOMRoleDetail or PtomcategoryDetailMain.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.ProcurementTOM
{
    public interface IProcurementTOMNavigation
    {
        /// <summary>
        /// Takes a list of inventory ids rather than one id, plus a plain Action for refreshing
        /// parts.
        /// </summary>
        void ProcurementTOMNavigationMapCategoryAndTypeToPartsView(INavigationContext context,  List<string> inventoryId,Action refreshParts);
        void ProcurementTOMNavigationMapUsersToRoleView(INavigationContext context, string roleId);
        void ProcurementMaintenanceNavigationCategoryMaintainerView();
        void ProcurementTOMNavigationEditCategory(INavigationContext context,string categoryId);
        void ProcurementTOMNavigationTypeMaintainerView();

        /// <summary>
        /// The callback is an Action&lt;PTOMTypeDetail&gt;, so it receives a type detail object
        /// instead of taking no argument.
        /// </summary>
        void ProcurementTOMNavigationAddEditType(INavigationContext context, string typeId, Action<PTOMTypeDetail> refreshComparatorList);
        void ProcurementTOMNavigationRoleMaintainerView();
        void ProcurementTOMNavigationAddEditTOMRoleView(INavigationContext context, string roleId, Action<PTOMRoleDetail> refreshRoleList);
        void ProcurementTOMNavigationMapCategoriesToRoleView(INavigationContext context, string roleId);
        void ProcurementTOMNavigationMapRolesToCategoryView(INavigationContext context, string categoryId, Action<PtomcategoryDetailMain> refreshRoleList);
        /// <summary>
        /// Takes only a context, with no id, unlike ProcurementTOMNavigationEditCategory.
        /// </summary>
        void ProcurementTOMNavigationAddCategory(INavigationContext context);
        /// <summary>
        /// Both system-area calls take a string named typeTd, including the category variant.
        /// </summary>
        void ProcurementTOMNavigationMapSystemAreasToTOMTypeView(INavigationContext context, string typeTd);
        void ProcurementTOMNavigationMapSystemAreasToTOMCategoryView(INavigationContext context, string typeTd);
        /// <summary>
        /// Both inventory views take no arguments and no context.
        /// </summary>
        void ProcurementTOMNavigationInventoryPartsView();
        void ProcurementTOMNavigationInventorySystemAreaView();
    }
}
