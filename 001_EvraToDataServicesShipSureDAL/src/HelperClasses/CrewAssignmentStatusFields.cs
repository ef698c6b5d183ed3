namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Field Creation Class for entity CrewAssignmentStatusEntity</summary>
	public class CrewAssignmentStatusFields
	{
		/// <summary>Creates a new CrewAssignmentStatusEntity.CsaDescription field instance</summary>
		public static EntityField2 CsaDescription
		{
			// The class holds no state. Every property delegates straight to the factory with the
			// matching CrewAssignmentStatusFieldIndex member, so adding a column only needs a new
			// enum member and a matching property here.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAssignmentStatusFieldIndex.CsaDescription); }
		}

		/// <summary>Creates a new CrewAssignmentStatusEntity.CsaId field instance</summary>
		public static EntityField2 CsaId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAssignmentStatusFieldIndex.CsaId); }
		}

		/// <summary>Creates a new CrewAssignmentStatusEntity.CsaReplicateAdditionalInfoToVessel field instance</summary>
		public static EntityField2 CsaReplicateAdditionalInfoToVessel
		{
			// The field object carries only the column's mapping; it holds no row value until it
			// is bound into a query or an entity.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAssignmentStatusFieldIndex.CsaReplicateAdditionalInfoToVessel); }
		}

		/// <summary>Creates a new CrewAssignmentStatusEntity.CsaReplicateUserIdToVessel field instance</summary>
		public static EntityField2 CsaReplicateUserIdToVessel
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAssignmentStatusFieldIndex.CsaReplicateUserIdToVessel); }
		}

		/// <summary>Creates a new CrewAssignmentStatusEntity.CsaUpdatedBy field instance</summary>
		public static EntityField2 CsaUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAssignmentStatusFieldIndex.CsaUpdatedBy); }
		}

		/// <summary>Creates a new CrewAssignmentStatusEntity.CsaUpdatedOn field instance</summary>
		public static EntityField2 CsaUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAssignmentStatusFieldIndex.CsaUpdatedOn); }
		}

		/// <summary>Creates a new CrewAssignmentStatusEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid is exposed through a separate index member from the Csa-prefixed columns. A
			// query that filters on it must use this property, not CsaId.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAssignmentStatusFieldIndex.Rowguid); }
		}
	}

}
