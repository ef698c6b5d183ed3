namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	///<summary>
	/// Definition of the FixedAssetCreditNoteMappingFields class, mapped to the FixedAssetCreditNoteMapping table in the ShipSure database
	///</summary>
	public class FixedAssetCreditNoteMappingFields
	{
		/// <summary>Creates and returns a EntityField object which targets the 'FadId' column in the 'FixedAssetCreditNoteMapping' table.</summary>
		/// <returns>A EntityField object targeting the 'FadId' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FadId
		{
			// FadId, GltId and IndId each resolve through FixedAssetCreditNoteMappingFieldIndex.
			// Each read returns a new EntityField2 from the factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetCreditNoteMappingFieldIndex.FadId); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'FcmCreatedBy' column in the 'FixedAssetCreditNoteMapping' table.</summary>
		/// <returns>A EntityField object targeting the 'FcmCreatedBy' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcmCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetCreditNoteMappingFieldIndex.FcmCreatedBy); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'FcmCreatedOn' column in the 'FixedAssetCreditNoteMapping' table.</summary>
		/// <returns>A EntityField object targeting the 'FcmCreatedOn' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcmCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetCreditNoteMappingFieldIndex.FcmCreatedOn); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'FcmDeleted' column in the 'FixedAssetCreditNoteMapping' table.</summary>
		/// <returns>A EntityField object targeting the 'FcmDeleted' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcmDeleted
		{
			// FcmDeleted is an ordinary column reference here. Nothing in this class filters rows
			// by it on its own.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetCreditNoteMappingFieldIndex.FcmDeleted); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'FcmId' column in the 'FixedAssetCreditNoteMapping' table.</summary>
		/// <returns>A EntityField object targeting the 'FcmId' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcmId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetCreditNoteMappingFieldIndex.FcmId); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'FcmUpdatedBy' column in the 'FixedAssetCreditNoteMapping' table.</summary>
		/// <returns>A EntityField object targeting the 'FcmUpdatedBy' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcmUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetCreditNoteMappingFieldIndex.FcmUpdatedBy); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'FcmUpdatedOn' column in the 'FixedAssetCreditNoteMapping' table.</summary>
		/// <returns>A EntityField object targeting the 'FcmUpdatedOn' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcmUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetCreditNoteMappingFieldIndex.FcmUpdatedOn); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'GltId' column in the 'FixedAssetCreditNoteMapping' table.</summary>
		/// <returns>A EntityField object targeting the 'GltId' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltId
		{
			// GltId uses the mapping table's own index, so it targets only this table's column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetCreditNoteMappingFieldIndex.GltId); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'IndId' column in the 'FixedAssetCreditNoteMapping' table.</summary>
		/// <returns>A EntityField object targeting the 'IndId' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetCreditNoteMappingFieldIndex.IndId); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'Rowguid' column in the 'FixedAssetCreditNoteMapping' table.</summary>
		/// <returns>A EntityField object targeting the 'Rowguid' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid is told apart from the other helpers' Rowguid only by the enum type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetCreditNoteMappingFieldIndex.Rowguid); }
		}
	}
}
