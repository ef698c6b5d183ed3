/*
 * Identifies an export template by id, optional type and version, and file name.
 */
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollExportTemplateDetail
    {
        public string PdtId { get; set; }
        /// <summary>
        /// Nullable, so an unset template type stays null instead of the enum's zero value.
        /// </summary>
        public ExportTemplateTypes? TemplateType { get; set; }
        public decimal? TemplateVersion { get; set; }
        public string FileName { get; set; }
    }
}
