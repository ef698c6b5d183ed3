using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewOptimiserRequest. </summary>
	[Serializable]
	public partial class CrewOptimiserRequestRelations
	{
		/// <summary>Creates all relations of this type</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// GetAllRelations builds a fresh list on every call, and each entry comes from a
			// getter that itself builds a new relation object, so callers may alter what they get
			// without affecting later calls.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(CrewOptimiserLockedObjectEntityUsingOrqId);
			relations.Add(CrewOptimiserRequestLogEntityUsingOrqId);
			relations.Add(CrewOptimiserResponseEntityUsingOrqId);
			relations.Add(CrewOptimiserRequestStatusEntityUsingOrsId);
			relations.Add(UserDetailEntityUsingUsrId);
			relations.Add(VesselUserEntityUsingUsrId);
			return relations;
		}

		
		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between CrewOptimiserRequestEntity and CrewOptimiserLockedObjectEntity over the 1:n relation they have, using the relation between the fields: CrewOptimiserRequest.OrqId - CrewOptimiserLockedObject.OrqId</summary>
		public virtual IEntityRelation CrewOptimiserLockedObjectEntityUsingOrqId
		{
			get
			{
				// The boolean passed with the name "CrewOptimiserLockedObjects" is true here, as
				// in every 1:n relation below, and false in every m:1 relation; the request is the
				// primary-key side, so its inheritance info is fetched with true and the locked
				// object's with false.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewOptimiserLockedObjects", true);
				// The first field in each pair is always the primary-key side: here the request's
				// OrqId, matched to the locked object's OrqId.
				relation.AddEntityFieldPair(CrewOptimiserRequestFields.OrqId, CrewOptimiserLockedObjectFields.OrqId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserRequestEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserLockedObjectEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewOptimiserRequestEntity and CrewOptimiserRequestLogEntity over the 1:n relation they have, using the relation between the fields: CrewOptimiserRequest.OrqId - CrewOptimiserRequestLog.OrqId</summary>
		public virtual IEntityRelation CrewOptimiserRequestLogEntityUsingOrqId
		{
			get
			{
				// Same 1:n pattern keyed on OrqId; only the name "CrewOptimiserRequestLogs" and
				// the foreign-key entity differ from the relation above.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewOptimiserRequestLogs", true);
				relation.AddEntityFieldPair(CrewOptimiserRequestFields.OrqId, CrewOptimiserRequestLogFields.OrqId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserRequestEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserRequestLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewOptimiserRequestEntity and CrewOptimiserResponseEntity over the 1:n relation they have, using the relation between the fields: CrewOptimiserRequest.OrqId - CrewOptimiserResponse.OrqId</summary>
		public virtual IEntityRelation CrewOptimiserResponseEntityUsingOrqId
		{
			get
			{
				// A request can own many responses through OrqId, and the berth relations further
				// down link each berth back to one response through OreId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewOptimiserResponses", true);
				relation.AddEntityFieldPair(CrewOptimiserRequestFields.OrqId, CrewOptimiserResponseFields.OrqId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserRequestEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserResponseEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewOptimiserRequestEntity and CrewOptimiserRequestStatusEntity over the m:1 relation they have, using the relation between the fields: CrewOptimiserRequest.OrsId - CrewOptimiserRequestStatus.OrsId</summary>
		public virtual IEntityRelation CrewOptimiserRequestStatusEntityUsingOrsId
		{
			get
			{
				// The navigator name "CrewOptimiserRequestStatu" is spelled exactly as shown, so
				// code that refers to this relation by name must use the same spelling.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewOptimiserRequestStatu", false);
				// In this m:1 relation the status is the primary-key side, so its OrsId comes
				// first and the request's OrsId second; swapping them would reverse the direction
				// of the join.
				relation.AddEntityFieldPair(CrewOptimiserRequestStatusFields.OrsId, CrewOptimiserRequestFields.OrsId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserRequestStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserRequestEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewOptimiserRequestEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields: CrewOptimiserRequest.UsrId - UserDetail.UsrId</summary>
		public virtual IEntityRelation UserDetailEntityUsingUsrId
		{
			get
			{
				// This relation and the VesselUser relation below share the request's UsrId as
				// foreign key, so one UsrId value joins to both UserDetail and VesselUser rows.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail", false);
				relation.AddEntityFieldPair(UserDetailFields.UsrId, CrewOptimiserRequestFields.UsrId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserRequestEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewOptimiserRequestEntity and VesselUserEntity over the m:1 relation they have, using the relation between the fields: CrewOptimiserRequest.UsrId - VesselUser.UsrId</summary>
		public virtual IEntityRelation VesselUserEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselUser", false);
				// Again the primary-key side comes first: VesselUser.UsrId, then
				// CrewOptimiserRequest.UsrId.
				relation.AddEntityFieldPair(VesselUserFields.UsrId, CrewOptimiserRequestFields.UsrId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserRequestEntity", true);
				return relation;
			}
		}





		


		/// <summary>Returns a new IEntityRelation object which represents the subtype relation to the entity with the name specified.</summary>
		/// <param name="subTypeEntityName">Name of the subType entity name.</param>
		/// <returns>IEntityRelation instance or null if the entityname isn't recognized</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance is set up for this entity, so every subtype name, null included,
			// gives null.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object which represents the supertype relation to the entity with the name specified.</summary>
		/// <returns>IEntityRelation instance or null if there isn't one.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, since this entity has no supertype.
			return null;
		}

		#endregion
	}

	/// <summary>Staticruntime accessor class which is used in expressions, for referring to a relation or a field relation</summary>
	internal static class StaticCrewOptimiserRequestRelations
	{
		/// <summary>
		/// Each static field gets its relation from its own new instance when the class is first
		/// used; after that the same relation object is shared by every expression that reads the
		/// field.
		/// </summary>
		internal static readonly IEntityRelation CrewOptimiserLockedObjectEntityUsingOrqIdStatic = new CrewOptimiserRequestRelations().CrewOptimiserLockedObjectEntityUsingOrqId;
		internal static readonly IEntityRelation CrewOptimiserRequestLogEntityUsingOrqIdStatic = new CrewOptimiserRequestRelations().CrewOptimiserRequestLogEntityUsingOrqId;
		internal static readonly IEntityRelation CrewOptimiserResponseEntityUsingOrqIdStatic = new CrewOptimiserRequestRelations().CrewOptimiserResponseEntityUsingOrqId;
		internal static readonly IEntityRelation CrewOptimiserRequestStatusEntityUsingOrsIdStatic = new CrewOptimiserRequestRelations().CrewOptimiserRequestStatusEntityUsingOrsId;
		internal static readonly IEntityRelation UserDetailEntityUsingUsrIdStatic = new CrewOptimiserRequestRelations().UserDetailEntityUsingUsrId;
		internal static readonly IEntityRelation VesselUserEntityUsingUsrIdStatic = new CrewOptimiserRequestRelations().VesselUserEntityUsingUsrId;

		/// <summary>CTor</summary>
		static StaticCrewOptimiserRequestRelations() { }
	}
}
