namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Class for a row of the typed view 'ProcSsftpFnConfirmPaymentResultRow'. </summary>
    [Serializable()]
    public class ProcSsftpFnConfirmPaymentResultRow
    {
        /// <summary>
        /// NumberParameterValue is float, not decimal, so it can lose precision for money values.
        /// ErrorCode null is not the same as zero; check it explicitly.
        /// </summary>
        public System.Nullable<int> ErrorCode { get; set; } public string ErrorMessage { get; set; } public System.Nullable<float> NumberParameterValue { get; set; } public string ParameterName { get; set; } public string ReturnType { get; set; } public string TextParameterValue { get; set; }
    }
}
