using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: StatementGroupMaster. </summary>
	public class StatementGroupMasterRelations
	{
		/// <summary>CTor</summary>
		public StatementGroupMasterRelations()
		{
		}
		
		/// <summary>Gets all relations of the StatementGroupMasterEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.StatementGroupDetailEntityUsingSgrId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between StatementGroupMasterEntity and StatementGroupDetailEntity over the 1:N relation they have, using the relation between the fields:
		/// StatementGroupMaster.SgrId - StatementGroupDetail.SgrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StatementGroupDetailEntityUsingSgrId
		{
			get
			{
				// This is the reverse of the detail's relation to the master over the same SgrId
				// pair, with the master on the primary key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "StatementGroupDetails", true);
				relation.AddEntityFieldPair(HelperClasses.StatementGroupMasterFields.SgrId, HelperClasses.StatementGroupDetailFields.SgrId);

				// Here the master is passed true as the primary key side, and the detail is passed
				// false below.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StatementGroupMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StatementGroupDetailEntity", false);

				return relation;
			}
		}

		/// <summary>Returns the relation to the given subtype; this entity has no subtypes.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype; this entity has no supertype.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticStatementGroupMasterRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StatementGroupDetailEntityUsingSgrIdStatic = new StatementGroupMasterRelations().StatementGroupDetailEntityUsingSgrId;

		/// <summary>CTor</summary>
		static StaticStatementGroupMasterRelations()
		{
		}
	}
}
