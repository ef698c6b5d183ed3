/*
 * Builds EntityField2 objects for the columns of FnAccCompanyInterfaceColumnEntity through
 * fourteen static getters. Each getter passes its FnAccCompanyInterfaceColumnFieldIndex member to
 * EntityFieldFactory.Create and casts the result to EntityField2. The class keeps no state and
 * requires no call order. Every column but Rowguid carries the Aic prefix, including AicCoyId,
 * which is a different name from CoyId in the audit log field class.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FnAccCompanyInterfaceColumnEntity</summary>
	public class FnAccCompanyInterfaceColumnFields
	{
		/// <summary>Creates a new FnAccCompanyInterfaceColumnEntity.AicCoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AicCoyId
		{
			// AicCoyId is resolved through this class's enum and shares no index member with CoyId
			// in FNAuxFlagMaintainanceAuditLogFields.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnAccCompanyInterfaceColumnFieldIndex.AicCoyId); }
		}

		/// <summary>Creates a new FnAccCompanyInterfaceColumnEntity.AicCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AicCreatedBy
		{
			// With this explicit cast, a factory result of another type throws
			// InvalidCastException, while a null result is passed back as null.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnAccCompanyInterfaceColumnFieldIndex.AicCreatedBy); }
		}

		/// <summary>Creates a new FnAccCompanyInterfaceColumnEntity.AicCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AicCreatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnAccCompanyInterfaceColumnFieldIndex.AicCreatedOn); }
		}

		/// <summary>Creates a new FnAccCompanyInterfaceColumnEntity.AicId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AicId
		{
			// Each read of AicId goes back to EntityFieldFactory.Create. This class holds no field
			// object to reuse.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnAccCompanyInterfaceColumnFieldIndex.AicId); }
		}

		/// <summary>Creates a new FnAccCompanyInterfaceColumnEntity.AicIsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AicIsActive
		{
			// AicIsActive maps to its index member by identical name. The class only names the
			// column and never reads or tests its values.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnAccCompanyInterfaceColumnFieldIndex.AicIsActive); }
		}

		/// <summary>Creates a new FnAccCompanyInterfaceColumnEntity.AicIsCommonForAllCoy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AicIsCommonForAllCoy
		{
			// AicIsCommonForAllCoy is a separate index member from AicIsActive and AicCoyId.
			// Nothing in this class links or combines those columns.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnAccCompanyInterfaceColumnFieldIndex.AicIsCommonForAllCoy); }
		}

		/// <summary>Creates a new FnAccCompanyInterfaceColumnEntity.AicIsMtsinterface field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AicIsMtsinterface
		{
			// The reference to FnAccCompanyInterfaceColumnFieldIndex.AicIsMtsinterface is checked
			// at compile time, so its lower-case spelling must match the enum member exactly.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnAccCompanyInterfaceColumnFieldIndex.AicIsMtsinterface); }
		}

		/// <summary>Creates a new FnAccCompanyInterfaceColumnEntity.AicIsStaticValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AicIsStaticValue
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnAccCompanyInterfaceColumnFieldIndex.AicIsStaticValue); }
		}

		/// <summary>Creates a new FnAccCompanyInterfaceColumnEntity.AicIsTravelInterface field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AicIsTravelInterface
		{
			// AicIsTravelInterface, AicIsMtsinterface and AicIsStaticValue each resolve on their
			// own. Choosing one getter never selects another's column.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnAccCompanyInterfaceColumnFieldIndex.AicIsTravelInterface); }
		}

		/// <summary>Creates a new FnAccCompanyInterfaceColumnEntity.AicName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AicName
		{
			// AicName and AicValue are distinct columns, each reached through its own enum member.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnAccCompanyInterfaceColumnFieldIndex.AicName); }
		}

		/// <summary>Creates a new FnAccCompanyInterfaceColumnEntity.AicUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AicUpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnAccCompanyInterfaceColumnFieldIndex.AicUpdatedBy); }
		}

		/// <summary>Creates a new FnAccCompanyInterfaceColumnEntity.AicUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AicUpdatedOn
		{
			// AicUpdatedOn, like AicCreatedOn, calls the factory on every read instead of
			// returning a stored field.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnAccCompanyInterfaceColumnFieldIndex.AicUpdatedOn); }
		}

		/// <summary>Creates a new FnAccCompanyInterfaceColumnEntity.AicValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AicValue
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnAccCompanyInterfaceColumnFieldIndex.AicValue); }
		}

		/// <summary>Creates a new FnAccCompanyInterfaceColumnEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid here is built from this entity's enum and is separate from the Rowguid
			// getters of the other field classes.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnAccCompanyInterfaceColumnFieldIndex.Rowguid); }
		}
	}
}
