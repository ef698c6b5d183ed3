namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CertificateAssociationEntity</summary>
	public class CertificateAssociationFields
	{
		/// <summary>Creates a new CatId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatId
		{
			// CatId here is built from CertificateAssociationFieldIndex. It has the same name as
			// CertificateAssociationTypeFields.CatId, but it is a field of this entity, not of the
			// type entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CertificateAssociationFieldIndex.CatId);}
		}
		
		/// <summary>Creates a new CraCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CraCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CertificateAssociationFieldIndex.CraCreatedBy);}
		}
		
		/// <summary>Creates a new CraCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CraCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CertificateAssociationFieldIndex.CraCreatedOn);}
		}
		
		/// <summary>Creates a new CraDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CraDeleted
		{
			// CraDeleted is a column like any other. Nothing in this class excludes deleted rows,
			// so a query must filter on it explicitly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CertificateAssociationFieldIndex.CraDeleted);}
		}
		
		/// <summary>Creates a new CraId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CraId
		{
			// CraId is this entity's identifier. CatId and CrtId are the other id-named columns
			// and use different index members.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CertificateAssociationFieldIndex.CraId);}
		}
		
		/// <summary>Creates a new CraNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CraNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CertificateAssociationFieldIndex.CraNumber);}
		}
		
		/// <summary>Creates a new CraUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CraUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CertificateAssociationFieldIndex.CraUpdatedBy);}
		}
		
		/// <summary>Creates a new CraUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CraUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CertificateAssociationFieldIndex.CraUpdatedOn);}
		}
		
		/// <summary>Creates a new CrtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtId
		{
			// CrtId is taken from the same enum as CraId. Confusing the two members would compile
			// silently.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CertificateAssociationFieldIndex.CrtId);}
		}
		
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CertificateAssociationFieldIndex.Rowguid);}
		}
		
	}
}
