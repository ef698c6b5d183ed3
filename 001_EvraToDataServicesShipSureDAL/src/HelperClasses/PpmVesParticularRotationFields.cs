using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PpmVesParticularRotationEntity
	/// </summary>
	public class PpmVesParticularRotationFields
	{
		#region Class Property Declarations
		/// <summary>Creates a new PpmVesParticularRotation Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	PtrActiveId
		{
			// Every read of this property calls the factory again rather than returning a stored
			// field. Code that needs one field object, for example to set an alias or an object
			// alias, should read the property once and keep the result.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmVesParticularRotationFieldIndex.PtrActiveId);}
		}

		/// <summary>Creates a new PpmVesParticularRotation Entity Field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrInactiveId
		{
			// The enum member passed to the factory decides which column the field targets. The
			// property name alone does not, so a renamed property with an unchanged index still
			// points at the same column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmVesParticularRotationFieldIndex.PtrInactiveId);}
		}

		/// <summary>Creates a new PpmVesParticularRotation Entity Field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvrActivePosition
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmVesParticularRotationFieldIndex.PvrActivePosition);}
		}

		/// <summary>Creates a new PpmVesParticularRotation Entity Field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvrActiveRunHours
		{
			// Run-hour fields for the active and inactive sides come from separate index members.
			// Swapping the two indexes would silently filter on the wrong column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmVesParticularRotationFieldIndex.PvrActiveRunHours);}
		}

		/// <summary>Creates a new PpmVesParticularRotation Entity Field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvrId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmVesParticularRotationFieldIndex.PvrId);}
		}

		/// <summary>Creates a new PpmVesParticularRotation Entity Field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvrInactiveRunHours
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmVesParticularRotationFieldIndex.PvrInactiveRunHours);}
		}

		/// <summary>Creates a new PpmVesParticularRotation Entity Field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvrParentPprid
		{
			// This field and PvrParentRunTime both use the PvrParent prefix but are separate
			// indexes. Each must stay paired with its own enum member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmVesParticularRotationFieldIndex.PvrParentPprid);}
		}

		/// <summary>Creates a new PpmVesParticularRotation Entity Field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvrParentRunTime
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmVesParticularRotationFieldIndex.PvrParentRunTime);}
		}

		/// <summary>Creates a new PpmVesParticularRotation Entity Field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvrRotateDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmVesParticularRotationFieldIndex.PvrRotateDate);}
		}

		/// <summary>Creates a new PpmVesParticularRotation Entity Field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvrUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmVesParticularRotationFieldIndex.PvrUpdatedBy);}
		}

		/// <summary>Creates a new PpmVesParticularRotation Entity Field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvrUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmVesParticularRotationFieldIndex.PvrUpdatedOn);}
		}

		/// <summary>Creates a new PpmVesParticularRotation Entity Field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid appears in every field class here, each time with its own entity's index
			// enum. Do not mix these properties across entities in one predicate unless the query
			// joins those entities.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmVesParticularRotationFieldIndex.Rowguid);}
		}


		#endregion
	}
}
