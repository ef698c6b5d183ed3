namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PPMAssociatedJobEntity</summary>
	public class PPMAssociatedJobFields
	{
		/// <summary>Creates a new PPMAssociatedJobEntity.PajCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PajCreatedBy
		{
			// Each read calls the factory again, and nothing is cached. The cast to EntityField2
			// throws InvalidCastException if the factory returns another type for this index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMAssociatedJobFieldIndex.PajCreatedBy);}
		}
		/// <summary>Creates a new PPMAssociatedJobEntity.PajCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PajCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMAssociatedJobFieldIndex.PajCreatedOn);}
		}
		/// <summary>Creates a new PPMAssociatedJobEntity.PajDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PajDeleted
		{
			// This class does not exclude deleted rows. Callers must add a predicate on PajDeleted
			// when they want only active links.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMAssociatedJobFieldIndex.PajDeleted);}
		}
		/// <summary>Creates a new PPMAssociatedJobEntity.PajId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PajId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMAssociatedJobFieldIndex.PajId);}
		}
		/// <summary>Creates a new PPMAssociatedJobEntity.PajReported field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PajReported
		{
			// PajReported is exposed only as a field object. Nothing here restricts which values
			// it holds.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMAssociatedJobFieldIndex.PajReported);}
		}
		/// <summary>Creates a new PPMAssociatedJobEntity.PajUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PajUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMAssociatedJobFieldIndex.PajUpdatedBy);}
		}
		/// <summary>Creates a new PPMAssociatedJobEntity.PajUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PajUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMAssociatedJobFieldIndex.PajUpdatedOn);}
		}
		/// <summary>Creates a new PPMAssociatedJobEntity.PwoId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwoId
		{
			// PwoId and PwoIdAssociated differ only in the enum member passed. Swapping them
			// compiles without error and reverses the two ends of the link in any predicate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMAssociatedJobFieldIndex.PwoId);}
		}
		/// <summary>Creates a new PPMAssociatedJobEntity.PwoIdAssociated field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwoIdAssociated
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMAssociatedJobFieldIndex.PwoIdAssociated);}
		}
		/// <summary>Creates a new PPMAssociatedJobEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMAssociatedJobFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new PPMAssociatedJobEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// The VesId here uses PPMAssociatedJobFieldIndex. The field of the same name in
			// MarineCorrectiveActionDetailFields is not interchangeable with it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMAssociatedJobFieldIndex.VesId);}
		}
	}
}
