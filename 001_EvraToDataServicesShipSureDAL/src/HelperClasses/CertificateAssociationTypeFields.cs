namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CertificateAssociationTypeEntity</summary>
	public class CertificateAssociationTypeFields
	{
		/// <summary>Creates a new CatCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatCreatedBy
		{
			// All accessors here use CertificateAssociationTypeFieldIndex, and each name carries
			// the Cat prefix, apart from Rowguid.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CertificateAssociationTypeFieldIndex.CatCreatedBy);}
		}
		
		/// <summary>Creates a new CatCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CertificateAssociationTypeFieldIndex.CatCreatedOn);}
		}
		
		/// <summary>Creates a new CatDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatDeleted
		{
			// CatDeleted is exposed only as a field. Excluding deleted types is up to each query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CertificateAssociationTypeFieldIndex.CatDeleted);}
		}
		
		/// <summary>Creates a new CatId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatId
		{
			// This is the type entity's own CatId. A field with the same name in
			// CertificateAssociationFields comes from a different index enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CertificateAssociationTypeFieldIndex.CatId);}
		}
		
		/// <summary>Creates a new CatTypeName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatTypeName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CertificateAssociationTypeFieldIndex.CatTypeName);}
		}
		
		/// <summary>Creates a new CatUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CertificateAssociationTypeFieldIndex.CatUpdatedBy);}
		}
		
		/// <summary>Creates a new CatUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CertificateAssociationTypeFieldIndex.CatUpdatedOn);}
		}
		
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CertificateAssociationTypeFieldIndex.Rowguid);}
		}
		
	}
}
