using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PRLPeriodInput. </summary>
	public class PRLPeriodInputRelations
	{
		/// <summary>CTor</summary>
		public PRLPeriodInputRelations()
		{
		}

		/// <summary>Gets all relations of the PRLPeriodInputEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation> { PrlTransactionCommentEntityUsingPpiId, CrewPayScaleItemNameEntityUsingPsnId, PRLPeriodTranHeaderEntityUsingPpcId}; }
		
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodInputEntity and PrlTransactionCommentEntity over the 1:n relation they have, using the relation between the fields: PRLPeriodInput.PpiId - PrlTransactionComment.PpiId</summary>
		public virtual IEntityRelation PrlTransactionCommentEntityUsingPpiId
		{
			// A fresh object is built on each read, so callers can change it without touching the
			// shared copies.
			get
			{
				// One-to-many: each period input owns its transaction comments, joined on PpiId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlTransactionComments", true);
				// Primary key first, then foreign key, matching the other relation pairs.
				relation.AddEntityFieldPair(PRLPeriodInputFields.PpiId, PrlTransactionCommentFields.PpiId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodInputEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlTransactionCommentEntity", false);

				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PRLPeriodInputEntity and CrewPayScaleItemNameEntity over the m:1 relation they have, using the relation between the fields: PRLPeriodInput.PsnId - CrewPayScaleItemName.PsnId</summary>
		public virtual IEntityRelation CrewPayScaleItemNameEntityUsingPsnId
		{
			get
			{
				// Many-to-one to the pay-scale item name, the same target the header accumulators
				// use through PsnId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPayScaleItemName", false);
				relation.AddEntityFieldPair(CrewPayScaleItemNameFields.PsnId, PRLPeriodInputFields.PsnId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayScaleItemNameEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodInputEntity", true);

				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PRLPeriodInputEntity and PRLPeriodTranHeaderEntity over the m:1 relation they have, using the relation between the fields: PRLPeriodInput.PpcId - PRLPeriodTranHeader.PpcId</summary>
		public virtual IEntityRelation PRLPeriodTranHeaderEntityUsingPpcId
		{
			get
			{
				// The parent is found by PpcId, not PphId, so an input reaches its period header
				// only through the transaction header.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLPeriodTranHeader", false);
				relation.AddEntityFieldPair(PRLPeriodTranHeaderFields.PpcId, PRLPeriodInputFields.PpcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodInputEntity", true);

				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object for a subType based on the passed in subType</summary>
		/// <param name="subTypeEntityName">name of the subType to get the relation object for </param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// no sub type hierarchie relations
			return null;
		}


		/// <summary>Returns a new IEntityRelation object for a supertype based on the passed in supertype</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// no sub type hierarchie relations
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLPeriodInputRelations
	{
		/// <summary>
		/// Built once when the type is first used and shared for syncing related entities.
		/// </summary>
		internal static readonly IEntityRelation PrlTransactionCommentEntityUsingPpiIdStatic = new PRLPeriodInputRelations().PrlTransactionCommentEntityUsingPpiId;
		internal static readonly IEntityRelation CrewPayScaleItemNameEntityUsingPsnIdStatic = new PRLPeriodInputRelations().CrewPayScaleItemNameEntityUsingPsnId;
		internal static readonly IEntityRelation PRLPeriodTranHeaderEntityUsingPpcIdStatic = new PRLPeriodInputRelations().PRLPeriodTranHeaderEntityUsingPpcId;

		/// <summary>CTor</summary>
		static StaticPRLPeriodInputRelations() { }
	}
}
