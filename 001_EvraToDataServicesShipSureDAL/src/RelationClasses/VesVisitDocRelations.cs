using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesVisitDoc. </summary>
	public class VesVisitDocRelations
	{
		/// <summary>CTor</summary>
		public VesVisitDocRelations()
		{
		}

		/// <summary>Gets all relations of the VesVisitDocEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			var relations = new List<IEntityRelation>();
			relations.Add(this.InspectionEntityUsingVstId);

			return relations;
		}
		

		/// <summary>Returns a new IEntityRelation object, between VesVisitDocEntity and InspectionEntity over the m:1 relation they have, using the relation between the fields:
		/// VesVisitDoc.VstId - Inspection.VstId</summary>
		public virtual IEntityRelation InspectionEntityUsingVstId
		{
			get
			{
				// Many-to-one from the visit document to the inspection. Many documents can share
				// one VstId.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Inspection", false);
				// Both columns are named VstId. The inspection's VstId is the primary key and goes
				// first, and the document's VstId is the foreign key.
				relation.AddEntityFieldPair(InspectionFields.VstId, VesVisitDocFields.VstId);
				// The false flag is for the inspection side, which is the target here. The
				// document side below gets true because navigation starts from it.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesVisitDocEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between VesVisitDocEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because no subtype relation is defined.
			IEntityRelation toReturn = null;
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between VesVisitDocEntity and the specified entity name. Should be used for exposing relations
		/// on supertype entities if you're not in targetPerEntityHiearchy mode</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
