using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DefectWorkOrderDocument. </summary>
	public class DefectWorkOrderDocumentRelations
	{
		/// <summary>CTor</summary>
		public DefectWorkOrderDocumentRelations()
		{
		}

		/// <summary>Gets all relations of the DefectWorkOrderDocumentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// Both are n:1 links. Each document row refers to one lookup value and one
			// DefectWorkOrder.
			relations.Add(this.DefectAttributeLookupEntityUsingDalId);
			relations.Add(this.DefectWorkOrderEntityUsingDwoId);

			return relations;
		}

		/// <summary>Returns the relation object to the DefectAttributeLookup entity through the relation(s)
		/// which go from this entity directly to DefectAttributeLookup. This relation is an n:1 relation.</summary>
		public virtual IEntityRelation DefectAttributeLookupEntityUsingDalId
		{
			get 
			{
				// The third argument is false because this entity holds the FK field DalId.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "DefectAttributeLookup", false);
				// The lookup DalId is the PK and listed first. DefectWorkOrderDocument.DalId is
				// the FK.
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectAttributeLookupFields.DalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderDocumentFields.DalId);
				toReturn.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", false);
				toReturn.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderDocumentEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object to the DefectWorkOrder entity through the relation(s)
		/// which go from this entity directly to DefectWorkOrder. This relation is an n:1 relation.</summary>
		public virtual IEntityRelation DefectWorkOrderEntityUsingDwoId
		{
			get 
			{
				// This has the same pattern as the other DwoId relations, with DefectWorkOrder on
				// the PK side.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "DefectWorkOrder", false);
				// The pair joins DefectWorkOrder.DwoId (PK) to DefectWorkOrderDocument.DwoId (FK).
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderFields.DwoId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderDocumentFields.DwoId);
				toReturn.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				toReturn.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderDocumentEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object which relates a subtype entity to this entity (the super type of the type hierarchy)</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity in the following format: [Namespace].[Entityname] e.g. 'DatabaseGeneric.SubTypeEntity'</param>
		/// <returns>IEntityRelation instance if subTypeEntityName points to a valid subtype which has this entity as its super, otherwise null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Nothing is mapped as a subtype of this entity, so null is returned for any input.
			return null;
		}

		/// <summary>Returns the relation object which relates a supertype entity to this entity (the subtype in the type hierarchy)</summary>
		/// <returns>IEntityRelation instance if it points to a supertype for this entity, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticDefectWorkOrderDocumentRelations
	{
		/// <summary>
		/// These are built once per AppDomain and shared. Because they are reused, they should not
		/// be changed.
		/// </summary>
		internal static readonly IEntityRelation DefectAttributeLookupEntityUsingDalIdStatic = new DefectWorkOrderDocumentRelations().DefectAttributeLookupEntityUsingDalId;
		internal static readonly IEntityRelation DefectWorkOrderEntityUsingDwoIdStatic = new DefectWorkOrderDocumentRelations().DefectWorkOrderEntityUsingDwoId;
	}
}
