/*
 * Holds the ProcurementTOM module's name, its icon and two more geometry keys, view names and one
 * key name as const strings. The compiler copies const values into every assembly that uses them,
 * so a changed value means rebuilding those assemblies.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.ProcurementTOM
{
    public static class Constants
    {
        public const string MapCategoryAndTypeToPartsView = "MapCategoryAndTypeToPartsView";
        public const string ModuleName = "ProcurementTOM";
		public const string ModuleIcon = "PurchasingGeometry";
        public const string AddEditCategoryView = "AddEditCategoryView";
        /// <summary>
        /// The only key name here; the other entries are views or geometry keys. Its text matches
        /// the categoryId argument of ProcurementTOMNavigationEditCategory and
        /// ProcurementTOMNavigationMapRolesToCategoryView.
        /// </summary>
        public const string CategoryId = "CategoryId";
        public const string CategoryMaintainerView = "CategoryMaintainerView";
        public const string RoleMaintainerView = "RoleMaintainerView";
        public const string AddEditTOMRoleView = "AddEditTOMRoleView";
        public const string AddEditTypeView = "AddEditTypeView";
        public const string TypeMaintainerView = "TypeMaintainerView";
        public const string MapCategoriesToRoleView = "MapCategoriesToRoleView";
        public const string MapRolesToCategoryView = "MapRolesToCategoryView";
        public const string MapUsersToRoleView = "MapUsersToRoleView";
        public const string MapSystemAreasToTOMTypeView = "MapSystemAreasToTOMTypeView";
        public const string AddCategoryView = "AddCategoryView";
        public const string MapSystemAreasToTOMCategoryView = "MapSystemAreasToTOMCategoryView";
        public const string InventoryPartsView = "InventoryPartsView";
        public const string InventorySystemAreaView = "InventorySystemAreaView";
        /// <summary>
        /// Two further geometry keys next to ModuleIcon.
        /// </summary>
        public const string FolderCogGeometry = "FolderCogGeometry";
        public const string PartsGeometry = "PartsGeometry";
    }
}
