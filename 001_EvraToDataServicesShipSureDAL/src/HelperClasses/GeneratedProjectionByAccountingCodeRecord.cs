namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Class which represents the query projection for an SP.Used in combination with a customResultsetFactory, which is responsible
    /// to populate instances of this class.</summary>
    public class GeneratedProjectionByAccountingCodeRecord
    {
		/// <summary>Gets the BudVesId value of the current element in QueryParameters['GeneratedProjectionByAccountingCodeRecord']</summary>
		public System.Int64 BudVesId { get; set; } 
		/// <summary>Gets the ChhId value of the current element in QueryParameters['GeneratedProjectionByAccountingCodeRecord']</summary>
		public System.Int64 ChhId { get; set; } 
		/// <summary>Gets the Year value of the current element in QueryParameters['GeneratedProjectionByAccountingCodeRecord']</summary>
		public System.Int32 Year { get; set; } 
		/// <summary>Gets the Month value of the current element in QueryParameters['GeneratedProjectionByAccountingCodeRecord']</summary>
		public System.Int32? Month { get; set; } 
		/// <summary>Gets the BudId value of the current element in QueryParameters['GeneratedProjectionByAccountingCodeRecord']</summary>
		public System.Int64 BudId { get; set; } 
	}
}
