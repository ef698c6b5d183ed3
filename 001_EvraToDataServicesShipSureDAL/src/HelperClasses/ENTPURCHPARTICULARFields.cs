using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity ENTPURCHPARTICULAREntity
	/// </summary>
	public partial class ENTPURCHPARTICULARFields
	{
		#region Class Member Declarations
		/// <summary>
		/// Gets the EntityField2 object for the field AccIdServiceAccountCode.<br/><br/>
		/// </summary>
		public static EntityField2 AccIdServiceAccountCode { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.AccIdServiceAccountCode);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field AccIdSpareAccountCode.<br/><br/>
		/// </summary>
		public static EntityField2 AccIdSpareAccountCode { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.AccIdSpareAccountCode);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field CmpIdServiceDefaultSupplier.<br/><br/>
		/// </summary>
		public static EntityField2 CmpIdServiceDefaultSupplier { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.CmpIdServiceDefaultSupplier);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field CmpIdSpareDefaultSupplier.<br/><br/>
		/// </summary>
		public static EntityField2 CmpIdSpareDefaultSupplier { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.CmpIdSpareDefaultSupplier);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field CoyId.<br/><br/>
		/// </summary>
		public static EntityField2 CoyId { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.CoyId);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field DepId.<br/><br/>
		/// </summary>
		public static EntityField2 DepId { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.DepId);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EdtId.<br/><br/>
		/// </summary>
		public static EntityField2 EdtId { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.EdtId);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EppActive.<br/><br/>
		/// </summary>
		public static EntityField2 EppActive { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.EppActive);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EppClassCode.<br/><br/>
		/// </summary>
		public static EntityField2 EppClassCode { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.EppClassCode);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EppClassName.<br/><br/>
		/// </summary>
		public static EntityField2 EppClassName { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.EppClassName);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EppClassSerialNumber.<br/><br/>
		/// </summary>
		public static EntityField2 EppClassSerialNumber { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.EppClassSerialNumber);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EppCode.<br/><br/>
		/// </summary>
		public static EntityField2 EppCode { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.EppCode);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EppCreatedBy.<br/><br/>
		/// </summary>
		public static EntityField2 EppCreatedBy { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.EppCreatedBy);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EppCreatedOn.<br/><br/>
		/// </summary>
		public static EntityField2 EppCreatedOn { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.EppCreatedOn);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EppDeleted.<br/><br/>
		/// </summary>
		public static EntityField2 EppDeleted { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.EppDeleted);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EppDetails.<br/><br/>
		/// </summary>
		public static EntityField2 EppDetails { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.EppDetails);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EppId.<br/><br/>
		/// </summary>
		public static EntityField2 EppId { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.EppId);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EppIsCritical.<br/><br/>
		/// </summary>
		public static EntityField2 EppIsCritical { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.EppIsCritical);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EppIsDefaultService.<br/><br/>
		/// </summary>
		public static EntityField2 EppIsDefaultService { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.EppIsDefaultService);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EppManufacturerId.<br/><br/>
		/// </summary>
		public static EntityField2 EppManufacturerId { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.EppManufacturerId);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EppName.<br/><br/>
		/// </summary>
		public static EntityField2 EppName { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.EppName);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EppParentId.<br/><br/>
		/// </summary>
		public static EntityField2 EppParentId { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.EppParentId);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EppPosition.<br/><br/>
		/// </summary>
		public static EntityField2 EppPosition { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.EppPosition);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EppQrcodeImage.<br/><br/>
		/// </summary>
		public static EntityField2 EppQrcodeImage { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.EppQrcodeImage);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EppSequence.<br/><br/>
		/// </summary>
		public static EntityField2 EppSequence { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.EppSequence);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EppSerNo.<br/><br/>
		/// </summary>
		public static EntityField2 EppSerNo { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.EppSerNo);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EppSortIndex.<br/><br/>
		/// </summary>
		public static EntityField2 EppSortIndex { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.EppSortIndex);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EppUpdatedBy.<br/><br/>
		/// </summary>
		public static EntityField2 EppUpdatedBy { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.EppUpdatedBy);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EppUpdatedOn.<br/><br/>
		/// </summary>
		public static EntityField2 EppUpdatedOn { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.EppUpdatedOn);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EppWarrantyEndDate.<br/><br/>
		/// </summary>
		public static EntityField2 EppWarrantyEndDate { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.EppWarrantyEndDate);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field MlaIdAlternativeNumber.<br/><br/>
		/// </summary>
		public static EntityField2 MlaIdAlternativeNumber { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.MlaIdAlternativeNumber);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field PatIdType.<br/><br/>
		/// </summary>
		public static EntityField2 PatIdType { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.PatIdType);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field PptId.<br/><br/>
		/// </summary>
		public static EntityField2 PptId { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.PptId);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field PtrAlternateName.<br/><br/>
		/// </summary>
		public static EntityField2 PtrAlternateName { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.PtrAlternateName);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field PtrAlternativeNumber.<br/><br/>
		/// </summary>
		public static EntityField2 PtrAlternativeNumber { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.PtrAlternativeNumber);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field rowguid.<br/><br/>
		/// </summary>
		public static EntityField2 Rowguid { get {return (EntityField2)EntityFieldFactory.Create(ENTPURCHPARTICULARFieldIndex.Rowguid);}}
			
		#endregion
		
		#region Custom Code

		/// <summary> CUSTOM CODE: Implement this partial method to add or override code to the initialization of this class</summary>
		static partial void InitClassMembersCustom();

		/// <summary> CUSTOM CODE: Add code for any constructor necessary for this partial class. </summary>
		public ENTPURCHPARTICULARFields()
		{
			InitClassMembersCustom();
		}
		#endregion
	}
}
