using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetBackgroundSchedulersLog. </summary>
	public class BudgetBackgroundSchedulersLogRelations
	{
		/// <summary>CTor</summary>
		public BudgetBackgroundSchedulersLogRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetBackgroundSchedulersLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds the single m:1 link to the scheduler; a new relation added to this
			// class must also be added here or code that walks all relations will not see it.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.BudgetBackgroundSchedulerEntityUsingBscId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetBackgroundSchedulersLogEntity and BudgetBackgroundSchedulerEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetBackgroundSchedulersLog.BscId - BudgetBackgroundScheduler.BscId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBackgroundSchedulerEntityUsingBscId
		{
			get
			{
				// ManyToOne with false marks the log as the foreign-key side;
				// "BudgetBackgroundScheduler" must match the navigator name on the log entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBackgroundScheduler", false);
				// The primary-key field comes first and the foreign-key field second; swapping
				// them would make the scheduler look like the dependent side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBackgroundSchedulerFields.BscId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBackgroundSchedulersLogFields.BscId);
				// The flag is false because the scheduler is the PK side here, while the log on
				// the FK side below gets true; the flags follow which side the entity is on.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBackgroundSchedulerEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBackgroundSchedulersLogEntity", true);
				return relation;
			}
		}

		/// <summary>Returns no sub-type relation, as this entity has none.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, so callers must treat this entity as having no subtypes.
			return null;
		}

		/// <summary>Returns no super-type relation, as this entity has none.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		#region Included Code

		#endregion
	}
}
