using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAppraisalPromote. </summary>
	public class CrewAppraisalPromoteRelations
	{
		/// <summary>CTor</summary>
		public CrewAppraisalPromoteRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAppraisalPromoteEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// There is only one relation: each promote row can be referenced by many appraisal
			// rows through ApmId.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewAppraisalEntityUsingApmId);
			return toReturn;
		}

		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalPromoteEntity and CrewAppraisalEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalPromote.ApmId - CrewAppraisal.ApmId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalEntityUsingApmId
		{
			get
			{
				// The true flag makes the promote row the primary key side, and "CrewAppraisals"
				// is the name of the collection navigator on that side.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisals", true);
				// ApmId on the promote entity is the primary key end and ApmId on CrewAppraisal
				// the foreign key end; reversing them flips the direction of the 1:n link.
				relation.AddEntityFieldPair(CrewAppraisalPromoteFields.ApmId, CrewAppraisalFields.ApmId);

				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalPromoteEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
	}



	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewAppraisalPromoteRelations
	{
		/// <summary>
		/// This holds the same relation as the getter, built once so that sync code always gets the
		/// same object.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalEntityUsingApmIdStatic;

		/// <summary>CTor</summary>
		static StaticCrewAppraisalPromoteRelations()
		{
			CrewAppraisalEntityUsingApmIdStatic = new CrewAppraisalPromoteRelations().CrewAppraisalEntityUsingApmId;
		}
	}
}
