using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: CrewCentralisedRequest. </summary>
	public class CrewCentralisedRequestRelations
	{
		/// <summary>
		/// CTor
		/// </summary>
		public CrewCentralisedRequestRelations()
		{
		}
		
		/// <summary>
		/// Gets all relations of the CrewCentralisedRequestEntity as a list of IEntityRelation objects.
		/// </summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The list order follows the getters below; code that takes entries by index depends
			// on this order.
			toReturn.Add(this.CrewCentralisedRequestMemoEntityUsingCrqId);
			toReturn.Add(this.CrewCentralisedRequestRequirementEntityUsingRqrId);
			toReturn.Add(this.CrewDocumentTypeEntityUsingDocId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewPoolEntityUsingCplId);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between CrewCentralisedRequestEntity and CrewCentralisedRequestMemoEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewCentralisedRequest.CrqId - CrewCentralisedRequestMemo.CrqId
		/// </summary>
		public virtual IEntityRelation CrewCentralisedRequestMemoEntityUsingCrqId
		{
			get
			{
				// This is the only 1:n relation from a request, so it is the only one passed true
				// and named in the plural.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewCentralisedRequestMemos" , true);
				relation.AddEntityFieldPair(CrewCentralisedRequestFields.CrqId, CrewCentralisedRequestMemoFields.CrqId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCentralisedRequestEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCentralisedRequestMemoEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewCentralisedRequestEntity and CrewCentralisedRequestRequirementEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewCentralisedRequestRequirement.RqrId - CrewCentralisedRequest.RqrId
		/// </summary>
		public virtual IEntityRelation CrewCentralisedRequestRequirementEntityUsingRqrId
		{
			get
			{
				// Mirrors the 1:n relation in CrewCentralisedRequestRequirementRelations; the two
				// must keep the same field pair, RqrId to RqrId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewCentralisedRequestRequirement" , false);
				relation.AddEntityFieldPair(CrewCentralisedRequestRequirementFields.RqrId, CrewCentralisedRequestFields.RqrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCentralisedRequestRequirementEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCentralisedRequestEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewCentralisedRequestEntity and CrewDocumentTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewDocumentType.DocId - CrewCentralisedRequest.DocId
		/// </summary>
		public virtual IEntityRelation CrewDocumentTypeEntityUsingDocId
		{
			get
			{
				// A request refers to a document type directly through DocId, and separately
				// through its requirement, which also carries a DocId; nothing here requires the
				// two to match.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewDocumentType" , false);
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrewCentralisedRequestFields.DocId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCentralisedRequestEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewCentralisedRequestEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPersonalDetail.CrwId - CrewCentralisedRequest.CrwId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// Same field pair as the crew link from availability notifications, so both entity
				// types join crew members on CrwId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail" , false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewCentralisedRequestFields.CrwId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCentralisedRequestEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewCentralisedRequestEntity and CrewPoolEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPool.CplId - CrewCentralisedRequest.CplId
		/// </summary>
		public virtual IEntityRelation CrewPoolEntityUsingCplId
		{
			get
			{
				// The pool is linked directly here, while pool type maps link to pools on their
				// own; this relation does not go through a map row.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPool" , false);
				relation.AddEntityFieldPair(CrewPoolFields.CplId, CrewCentralisedRequestFields.CplId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCentralisedRequestEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewCentralisedRequestEntity and CrewServiceDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewServiceDetail.SetId - CrewCentralisedRequest.SetId
		/// </summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				// SetId on the request is matched with the service detail's SetId; a null value
				// links the request to no service record.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewServiceDetail" , false);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewCentralisedRequestFields.SetId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCentralisedRequestEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation to use for the exposed relation to the specified subType with name 'subTypeEntityName'. Also returns the correct relation for TargetPerEntity fields.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, since requests have no subtypes.
			return null;
		}

		/// <summary>Returns the IEntityRelation to use for the exposed relation to the supertype (if present). </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewCentralisedRequestRelations
	{
		/// <summary>
		/// Each static relation is built once when the class first loads and is then shared; code
		/// that changes a shared instance affects every user of it.
		/// </summary>
		internal static readonly IEntityRelation CrewCentralisedRequestMemoEntityUsingCrqIdStatic = new CrewCentralisedRequestRelations().CrewCentralisedRequestMemoEntityUsingCrqId;
		internal static readonly IEntityRelation CrewCentralisedRequestRequirementEntityUsingRqrIdStatic = new CrewCentralisedRequestRelations().CrewCentralisedRequestRequirementEntityUsingRqrId;
		internal static readonly IEntityRelation CrewDocumentTypeEntityUsingDocIdStatic = new CrewCentralisedRequestRelations().CrewDocumentTypeEntityUsingDocId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewCentralisedRequestRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewPoolEntityUsingCplIdStatic = new CrewCentralisedRequestRelations().CrewPoolEntityUsingCplId;
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new CrewCentralisedRequestRelations().CrewServiceDetailEntityUsingSetId;

		/// <summary>CTor</summary>
		static StaticCrewCentralisedRequestRelations()
		{
		}
	}
}
