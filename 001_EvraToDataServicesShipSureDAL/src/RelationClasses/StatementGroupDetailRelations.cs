using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: StatementGroupDetail. </summary>
	public class StatementGroupDetailRelations
	{
		/// <summary>CTor</summary>
		public StatementGroupDetailRelations()
		{
		}
		
		/// <summary>Gets all relations of the StatementGroupDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.StatementGroupMasterEntityUsingSgrId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between StatementGroupDetailEntity and StatementGroupMasterEntity over the 1:1 relation they have, using the relation between the fields:
		/// StatementGroupDetail.SgrId - StatementGroupMaster.SgrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StatementGroupMasterEntityUsingSgrId
		{
			get
			{
				// The false flag puts this entity on the foreign key side, even though the
				// relation is one to one with StatementGroupMaster.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "StatementGroupMaster", false);
				// The master's SgrId comes first as the primary key field, even though this
				// relation is declared from the detail side.
				relation.AddEntityFieldPair(HelperClasses.StatementGroupMasterFields.SgrId, HelperClasses.StatementGroupDetailFields.SgrId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StatementGroupMasterEntity", false);
				// The detail entity gets true as the foreign key side, which mirrors the flags in
				// the master's one to many relation over the same SgrId fields.
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("StatementGroupDetailEntity", true);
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
	internal static class StaticStatementGroupDetailRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StatementGroupMasterEntityUsingSgrIdStatic = new StatementGroupDetailRelations().StatementGroupMasterEntityUsingSgrId;

		/// <summary>CTor</summary>
		static StaticStatementGroupDetailRelations()
		{
		}
	}
}
