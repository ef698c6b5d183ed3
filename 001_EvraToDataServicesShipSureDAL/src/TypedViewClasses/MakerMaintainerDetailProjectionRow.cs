using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of the typed list 'MakerMaintainerDetailProjection', useful for read-only lists.</summary>
	[Serializable]
	public partial class MakerMaintainerDetailProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="MakerMaintainerDetailProjectionRow"/> class.</summary>
		public MakerMaintainerDetailProjectionRow()
		{
		}
		/// <summary>Gets / sets field CmpId</summary>
		public System.String CmpId { get;set; }
		/// <summary>Gets / sets field CountryId</summary>
		public System.String CountryId { get;set; }
		/// <summary>Gets / sets field CountryName</summary>
		public System.String CountryName { get;set; }
		/// <summary>Gets / sets field Email</summary>
		public System.String Email { get;set; }
		/// <summary>Gets / sets field Fax</summary>
		public System.String Fax { get;set; }
		/// <summary>Gets / sets field ImoNumber</summary>
		public System.String ImoNumber { get;set; }
		/// <summary>Gets / sets field IsActive</summary>
		public Nullable<System.Boolean> IsActive { get;set; }
		/// <summary>Gets / sets field MakerAddress</summary>
		public System.String MakerAddress { get;set; }
		/// <summary>Gets / sets field MakerName</summary>
		public System.String MakerName { get;set; }
		/// <summary>Gets / sets field MappedDesignerCount</summary>
		public Nullable<System.Int32> MappedDesignerCount { get;set; }
		/// <summary>Gets / sets field MappedModelCount</summary>
		public Nullable<System.Int32> MappedModelCount { get;set; }
		/// <summary>Gets / sets field MappedSupplierCount</summary>
		public Nullable<System.Int32> MappedSupplierCount { get;set; }
		/// <summary>Gets / sets field MobileNumber</summary>
		public System.String MobileNumber { get;set; }
		/// <summary>Gets / sets field PostalCode</summary>
		public System.String PostalCode { get;set; }
		/// <summary>Gets / sets field Telephone</summary>
		public System.String Telephone { get;set; }
		/// <summary>Gets / sets field Town</summary>
		public System.String Town { get;set; }
		/// <summary>Gets / sets field UsageCount</summary>
		public Nullable<System.Int32> UsageCount { get;set; }
	}
}
