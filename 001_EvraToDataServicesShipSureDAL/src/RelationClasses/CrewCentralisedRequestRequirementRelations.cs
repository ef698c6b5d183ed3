using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: CrewCentralisedRequestRequirement. </summary>
	public class CrewCentralisedRequestRequirementRelations
	{
		/// <summary>
		/// CTor
		/// </summary>
		public CrewCentralisedRequestRequirementRelations()
		{
		}
		
		/// <summary>
		/// Gets all relations of the CrewCentralisedRequestRequirementEntity as a list of IEntityRelation objects.
		/// </summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The 1:n relation comes first, then the m:1 relation, so the list order does not
			// depend on the relation type.
			toReturn.Add(this.CrewCentralisedRequestEntityUsingRqrId);
			toReturn.Add(this.CrewDocumentTypeEntityUsingDocId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between CrewCentralisedRequestRequirementEntity and CrewCentralisedRequestEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewCentralisedRequestRequirement.RqrId - CrewCentralisedRequest.RqrId
		/// </summary>
		public virtual IEntityRelation CrewCentralisedRequestEntityUsingRqrId
		{
			get
			{
				// One requirement can be referenced by many requests, so the collection is named
				// CrewCentralisedRequests and this side is passed true.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewCentralisedRequests" , true);
				// The pairing is the same as in CrewCentralisedRequestEntityUsingRqrId on the
				// request side, seen from the other end.
				relation.AddEntityFieldPair(CrewCentralisedRequestRequirementFields.RqrId, CrewCentralisedRequestFields.RqrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCentralisedRequestRequirementEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCentralisedRequestEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewCentralisedRequestRequirementEntity and CrewDocumentTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewDocumentType.DocId - CrewCentralisedRequestRequirement.DocId
		/// </summary>
		public virtual IEntityRelation CrewDocumentTypeEntityUsingDocId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewDocumentType" , false);
				// Both requirements and requests point at document types through their own DocId
				// columns.
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrewCentralisedRequestRequirementFields.DocId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCentralisedRequestRequirementEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation to use for the exposed relation to the specified subType with name 'subTypeEntityName'. Also returns the correct relation for TargetPerEntity fields.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the IEntityRelation to use for the exposed relation to the supertype (if present). </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewCentralisedRequestRequirementRelations
	{
		/// <summary>
		/// Built once at type load from a new instance, separate from the objects returned by later
		/// calls to the getter.
		/// </summary>
		internal static readonly IEntityRelation CrewCentralisedRequestEntityUsingRqrIdStatic = new CrewCentralisedRequestRequirementRelations().CrewCentralisedRequestEntityUsingRqrId;
		internal static readonly IEntityRelation CrewDocumentTypeEntityUsingDocIdStatic = new CrewCentralisedRequestRequirementRelations().CrewDocumentTypeEntityUsingDocId;

		/// <summary>CTor</summary>
		static StaticCrewCentralisedRequestRequirementRelations()
		{
		}
	}
}
