namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity IncManHazoccAttributeDetailEntity</summary>
	public class IncManHazoccAttributeDetailFields
	{
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IadId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManHazoccAttributeDetailFieldIndex.IadId);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhaAttributeValueBit { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManHazoccAttributeDetailFieldIndex.IhaAttributeValueBit);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhaAttributeValueDateTime { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManHazoccAttributeDetailFieldIndex.IhaAttributeValueDateTime);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhaAttributeValueNumeric { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManHazoccAttributeDetailFieldIndex.IhaAttributeValueNumeric);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhaAttributeValueText { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManHazoccAttributeDetailFieldIndex.IhaAttributeValueText);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhaCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManHazoccAttributeDetailFieldIndex.IhaCreatedBy);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhaCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManHazoccAttributeDetailFieldIndex.IhaCreatedOn);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManHazoccAttributeDetailFieldIndex.IhaId);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhaIsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManHazoccAttributeDetailFieldIndex.IhaIsDeleted);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhaRemarks { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManHazoccAttributeDetailFieldIndex.IhaRemarks);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhaUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManHazoccAttributeDetailFieldIndex.IhaUpdatedBy);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhaUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManHazoccAttributeDetailFieldIndex.IhaUpdatedOn);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManHazoccAttributeDetailFieldIndex.ImrId);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManHazoccAttributeDetailFieldIndex.Rowguid);}}
	}
}
