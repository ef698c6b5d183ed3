/*
 * Provides sixteen static EntityField2 properties for CrewPolicyAssignmentEntity. Every getter
 * hands the same-named CrewPolicyAssignmentFieldIndex member to EntityFieldFactory.Create and
 * casts the result. The enum value is the only input, and the factory is the only source of field
 * objects. The class has no instance members and no stored state, so reads can happen in any
 * order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewPolicyAssignmentEntity</summary>
	public class CrewPolicyAssignmentFields
	{
		/// <summary>Creates a new CrewPolicyAssignmentEntity.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			// Built from CrewPolicyAssignmentFieldIndex, so it is a different field from
			// CrewPlanRestrictHistoryFields.CrwId even though the names match. A query spanning
			// both entities needs both properties.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyAssignmentFieldIndex.CrwId);}
		}

		/// <summary>Creates a new CrewPolicyAssignmentEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyAssignmentFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new CrewPolicyAssignmentEntity.SetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId
		{
			// The cast to EntityField2 throws InvalidCastException if the factory returns another
			// type, and it lets a null result through as null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyAssignmentFieldIndex.SetId);}
		}

		/// <summary>Creates a new CrewPolicyAssignmentEntity.SfaAssignmentCompletedFromIp field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfaAssignmentCompletedFromIp
		{
			// Property and enum member are matched only by name. Because every member is of
			// CrewPolicyAssignmentFieldIndex, a mismatched pair would compile and point at the
			// wrong field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyAssignmentFieldIndex.SfaAssignmentCompletedFromIp);}
		}

		/// <summary>Creates a new CrewPolicyAssignmentEntity.SfaAssignmentCompletedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfaAssignmentCompletedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyAssignmentFieldIndex.SfaAssignmentCompletedOn);}
		}

		/// <summary>Creates a new CrewPolicyAssignmentEntity.SfaCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfaCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyAssignmentFieldIndex.SfaCreatedBy);}
		}

		/// <summary>Creates a new CrewPolicyAssignmentEntity.SfaCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfaCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyAssignmentFieldIndex.SfaCreatedOn);}
		}

		/// <summary>Creates a new CrewPolicyAssignmentEntity.SfaDueDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfaDueDate
		{
			// The returned field is what LLBLGen Pro predicates and sort expressions are built
			// from. Any query filtering on due date relies on this getter passing SfaDueDate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyAssignmentFieldIndex.SfaDueDate);}
		}

		/// <summary>Creates a new CrewPolicyAssignmentEntity.SfaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfaId
		{
			// CrewPolicyDetailFields also exposes an SfaId, but it is built from
			// CrewPolicyDetailFieldIndex. The two properties therefore return fields of different
			// entities and are not interchangeable.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyAssignmentFieldIndex.SfaId);}
		}

		/// <summary>Creates a new CrewPolicyAssignmentEntity.SfaIsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfaIsActive
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyAssignmentFieldIndex.SfaIsActive);}
		}

		/// <summary>Creates a new CrewPolicyAssignmentEntity.SfaIsCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfaIsCancelled
		{
			// Each access calls the factory anew. Hold the result in a local when the same field
			// object must be used more than once.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyAssignmentFieldIndex.SfaIsCancelled);}
		}

		/// <summary>Creates a new CrewPolicyAssignmentEntity.SfaIsEmailSent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfaIsEmailSent
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyAssignmentFieldIndex.SfaIsEmailSent);}
		}

		/// <summary>Creates a new CrewPolicyAssignmentEntity.SfaRemark field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfaRemark
		{
			// Any exception from EntityFieldFactory.Create reaches the caller untouched, since the
			// getter has no handling of its own.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyAssignmentFieldIndex.SfaRemark);}
		}

		/// <summary>Creates a new CrewPolicyAssignmentEntity.SfaUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfaUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyAssignmentFieldIndex.SfaUpdatedBy);}
		}

		/// <summary>Creates a new CrewPolicyAssignmentEntity.SfaUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfaUpdatedOn
		{
			// SfaUpdatedOn and SfaCreatedOn are two separate factory calls with different indexes;
			// nothing in this class ties the two fields together.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyAssignmentFieldIndex.SfaUpdatedOn);}
		}

		/// <summary>Creates a new CrewPolicyAssignmentEntity.SfsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfsId
		{
			// This is the last of the sixteen properties. Exposing another field takes a matching
			// enum member and a getter in this same one-line form.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPolicyAssignmentFieldIndex.SfsId);}
		}
	}
}
