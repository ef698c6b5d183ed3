/*
 * Holds one projected policy row as plain serializable get/set properties with no logic.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Class for a row of the typed view 'ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionRow'. </summary>
    [Serializable()]
    public class ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionRow
    {
        /// <summary>
        /// SfpIsActive is the only non-nullable value here, so an unset row reads false and cannot
        /// show a missing value. Every other property is a string that starts as null.
        /// </summary>
        public string Category { get; set; } public string Name { get; set; } public string SfcId { get; set; } public string SfcTypes { get; set; } public string SfcTypeShortCode { get; set; } public string SfgId { get; set; } public string SfpId { get; set; } public bool SfpIsActive { get; set; } public string Type { get; set; } public string Version { get; set; }
    }
}
