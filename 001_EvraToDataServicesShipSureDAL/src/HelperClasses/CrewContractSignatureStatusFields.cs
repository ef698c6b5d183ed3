namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewContractSignatureStatusEntity</summary>
	public class CrewContractSignatureStatusFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the CrewContractSignatureStatusFieldIndex.CcdId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractSignatureStatusFieldIndex.CcdId)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractSignatureStatusFieldIndex.CcsDocumentRequestId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcsDocumentRequestId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractSignatureStatusFieldIndex.CcsDocumentRequestId)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractSignatureStatusFieldIndex.CcsId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcsId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractSignatureStatusFieldIndex.CcsId)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractSignatureStatusFieldIndex.CcsSignatureRequestId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcsSignatureRequestId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractSignatureStatusFieldIndex.CcsSignatureRequestId)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractSignatureStatusFieldIndex.CssCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CssCreatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractSignatureStatusFieldIndex.CssCreatedBy)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractSignatureStatusFieldIndex.CssCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CssCreatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractSignatureStatusFieldIndex.CssCreatedOn)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractSignatureStatusFieldIndex.CssSigned field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CssSigned { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractSignatureStatusFieldIndex.CssSigned)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractSignatureStatusFieldIndex.CssSignerType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CssSignerType { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractSignatureStatusFieldIndex.CssSignerType)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractSignatureStatusFieldIndex.CssUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CssUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractSignatureStatusFieldIndex.CssUpdatedBy)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractSignatureStatusFieldIndex.CssUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CssUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractSignatureStatusFieldIndex.CssUpdatedOn)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractSignatureStatusFieldIndex.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractSignatureStatusFieldIndex.Rowguid)))); } }
		#endregion
	}
}
