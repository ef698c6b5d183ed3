/*
 * Gives EntityField2 objects for CrewPolicyDetailEntity through eight static properties. Each
 * property forwards the same-named CrewPolicyDetailFieldIndex member to EntityFieldFactory.Create
 * and casts the result. The class has no state, so reads may happen in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewPolicyDetailEntity</summary>
	public class CrewPolicyDetailFields
	{
		/// <summary>Creates a new CrewPolicyDetailEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyDetailFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new CrewPolicyDetailEntity.SfaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfaId
		{
			// Comes from CrewPolicyDetailFieldIndex, so it is distinct from
			// CrewPolicyAssignmentFields.SfaId despite the shared name. Code that uses both
			// entities needs both properties.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyDetailFieldIndex.SfaId);}
		}

		/// <summary>Creates a new CrewPolicyDetailEntity.SfiId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfiId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyDetailFieldIndex.SfiId);}
		}

		/// <summary>Creates a new CrewPolicyDetailEntity.SfiIsPolicyAgreed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfiIsPolicyAgreed
		{
			// The explicit cast throws InvalidCastException if the factory returns another type,
			// while a null result passes through as null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyDetailFieldIndex.SfiIsPolicyAgreed);}
		}

		/// <summary>Creates a new CrewPolicyDetailEntity.SfiPolicyAgreedFromIp field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfiPolicyAgreedFromIp
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyDetailFieldIndex.SfiPolicyAgreedFromIp);}
		}

		/// <summary>Creates a new CrewPolicyDetailEntity.SfiPolicyAgreedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfiPolicyAgreedOn
		{
			// Each read calls the factory again. Hold the result in a local if the same field
			// object is needed twice.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyDetailFieldIndex.SfiPolicyAgreedOn);}
		}

		/// <summary>Creates a new CrewPolicyDetailEntity.SfiPolicyAssignedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfiPolicyAssignedOn
		{
			// Any exception thrown inside EntityFieldFactory.Create reaches the caller unchanged,
			// as the getter has no handling of its own.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyDetailFieldIndex.SfiPolicyAssignedOn);}
		}

		/// <summary>Creates a new CrewPolicyDetailEntity.SfpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfpId
		{
			// Property names and enum members are paired only by hand. A wrong member would
			// compile and silently return a different field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyDetailFieldIndex.SfpId);}
		}
	}
}
