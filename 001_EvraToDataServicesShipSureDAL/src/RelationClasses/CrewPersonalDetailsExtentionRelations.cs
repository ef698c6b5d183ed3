using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	///<summary>Implements the relations factory for the entity: CrewPersonalDetailsExtention. </summary>
	public class CrewPersonalDetailsExtentionRelations
	{
		/// <summary>CTor</summary>
		public CrewPersonalDetailsExtentionRelations()
		{
		}

		/// <summary>Gets all relations of the CrewPersonalDetailsExtentionEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds exactly two relations, in the order crew personal detail then
			// appraisal; each property call builds a new relation object.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.CrewPersonalDetailEntityUsingCrwId);
			relations.Add(this.CRWOBAppraisalEntityUsingCahId);
			return relations;
		}

		#region Class Property Declarations
		/// <summary>Returns the relation object to the CrewPersonalDetailEntity over the 1:1 relation you can navigate to using the target 'CrewPersonalDetail', which should have a single related entity (or less).
		/// <br/><br/></summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// The getter builds a fresh relation on every read, so callers may alter the
				// returned object without affecting others.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewPersonalDetail", false);
				// The crew personal detail is the primary-key side and this entity holds the
				// matching CrwId, so the pair order is PK field first, FK field second.
				toReturn.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewPersonalDetailsExtentionFields.CrwId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsExtentionEntity", true);
				return toReturn;
			}
		}
		/// <summary>Returns the relation object to the CRWOBAppraisalEntity over the 1:1 relation you can navigate to using the target 'CRWOBAppraisal', which should have a single related entity (or less).
		/// <br/><br/></summary>
		public virtual IEntityRelation CRWOBAppraisalEntityUsingCahId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CRWOBAppraisal", false);
				// Joins on CahId, with the appraisal as the primary-key side and this entity as
				// the foreign-key side.
				toReturn.AddEntityFieldPair(CRWOBAppraisalFields.CahId, CrewPersonalDetailsExtentionFields.CahId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAppraisalEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsExtentionEntity", true);
				return toReturn;
			}
		}

		#endregion

		/// <summary>
		/// This entity takes part in no inheritance hierarchy here, so there is no subtype relation
		/// for any name.
		/// </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>
		/// No supertype exists, so null is always returned.
		/// </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
