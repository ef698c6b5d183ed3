/*
 * Seven explicitly numbered values, 0 to 6; fixed numbers keep integer casts stable if members get
 * reordered.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance
{
    public enum HierarchyExplorerType
    {
        ComponentMaintainer = 0,
        SpareMaintainer = 1,
        ChangeSystemArea = 2,

        Category = 3,

        Context = 4,

        Component = 5,

        MaintainerHeirarchyExplorer = 6
    }
}
