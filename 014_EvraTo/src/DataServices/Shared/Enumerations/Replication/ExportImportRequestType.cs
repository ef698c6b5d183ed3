/*
 * Lists four kinds of package request keyed 1 to 4. ImportExportPackages is a member of its own,
 * integer 3. Combining ImportPackages (0) and ExportPackages (1) bitwise gives 1, not this member.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Replication
{
    public enum ExportImportRequestType
    {
        [EnumValueData(Name = "Import packages", KeyValue = "1")]
        ImportPackages,

        [EnumValueData(Name = "Export packages", KeyValue = "2")]
        ExportPackages,

        [EnumValueData(Name = "Regenerate Packages", KeyValue = "3")]
        RegeneratePackages,

        [EnumValueData(Name = "Import-Export Packages", KeyValue = "4")]
        ImportExportPackages,
    }
}
