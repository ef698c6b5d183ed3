/*
 * Supplies the LLBLGen EntityField2 objects for the columns of MOCEscalationTaskDetailEntity, one
 * static property per column. Each property hands its MOCEscalationTaskDetailFieldIndex member to
 * EntityFieldFactory.Create and casts the result to EntityField2. No state is kept between reads,
 * so each access goes back to the factory. Several names here, such as MedId, ModId, VesId and
 * Rowguid, also occur on other field classes in this namespace, but here they always resolve
 * through this entity's own index enum.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MOCEscalationTaskDetailEntity</summary>
	public class MOCEscalationTaskDetailFields
	{
		/// <summary>Creates a new MOCEscalationTaskDetailEntity.EtdCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtdCreatedBy
		{
			// The property is static, so callers read it without an instance. The public class
			// still has an implicit constructor, but an instance carries nothing the static
			// members do not.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalationTaskDetailFieldIndex.EtdCreatedBy);}
		}

		/// <summary>Creates a new MOCEscalationTaskDetailEntity.EtdCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtdCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalationTaskDetailFieldIndex.EtdCreatedOn);}
		}

		/// <summary>Creates a new MOCEscalationTaskDetailEntity.EtdDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtdDeleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalationTaskDetailFieldIndex.EtdDeleted);}
		}

		/// <summary>Creates a new MOCEscalationTaskDetailEntity.EtdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtdId
		{
			// EtdId is read the same way as the other columns, and nothing in this class marks it
			// as a key. Any key or identity behaviour it has comes from the field the factory
			// builds for this index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalationTaskDetailFieldIndex.EtdId);}
		}

		/// <summary>Creates a new MOCEscalationTaskDetailEntity.EtdRemark field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtdRemark
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalationTaskDetailFieldIndex.EtdRemark);}
		}

		/// <summary>Creates a new MOCEscalationTaskDetailEntity.EtdUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtdUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalationTaskDetailFieldIndex.EtdUpdatedBy);}
		}

		/// <summary>Creates a new MOCEscalationTaskDetailEntity.EtdUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtdUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalationTaskDetailFieldIndex.EtdUpdatedOn);}
		}

		/// <summary>Creates a new MOCEscalationTaskDetailEntity.MedId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedId
		{
			// MedId here names a column of MOCEscalationTaskDetailEntity, while
			// MOCEscalateDetailFields.MedId names a column of a different entity. Comparing the
			// two in one filter needs both entities joined in the query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalationTaskDetailFieldIndex.MedId);}
		}

		/// <summary>Creates a new MOCEscalationTaskDetailEntity.MoaIdStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MoaIdStatus
		{
			// If MoaIdStatus is removed from or renamed in MOCEscalationTaskDetailFieldIndex, this
			// getter stops compiling. That keeps the property list and the enum from drifting
			// apart by name, though not by meaning.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalationTaskDetailFieldIndex.MoaIdStatus);}
		}

		/// <summary>Creates a new MOCEscalationTaskDetailEntity.ModId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalationTaskDetailFieldIndex.ModId);}
		}

		/// <summary>Creates a new MOCEscalationTaskDetailEntity.MtdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtdId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalationTaskDetailFieldIndex.MtdId);}
		}

		/// <summary>Creates a new MOCEscalationTaskDetailEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalationTaskDetailFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new MOCEscalationTaskDetailEntity.SourceId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SourceId
		{
			// SourceId and SourceTypeId are two separate columns, each with its own index member.
			// A filter on SourceId alone leaves SourceTypeId unconstrained.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalationTaskDetailFieldIndex.SourceId);}
		}

		/// <summary>Creates a new MOCEscalationTaskDetailEntity.SourceTypeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SourceTypeId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalationTaskDetailFieldIndex.SourceTypeId);}
		}

		/// <summary>Creates a new MOCEscalationTaskDetailEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// A failed cast, for instance if the factory returned a non-adapter field for this
			// index, would surface as InvalidCastException when the property is read, not later
			// when the query runs.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalationTaskDetailFieldIndex.VesId);}
		}
	}
}
