using System;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PrlTransactionComment. </summary>
	public class PrlTransactionCommentRelations
	{
		/// <summary>CTor</summary>
		public PrlTransactionCommentRelations()
		{
		}

		/// <summary>Gets all relations of the PrlTransactionCommentEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A comment can be linked to an accumulator, a period input and a period transaction.
			// All three are many-to-one parents.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Linked through PlaId.
			toReturn.Add(this.PrlPeriodAccumulatorEntityUsingPlaId);
			// Linked through PpiId.
			toReturn.Add(this.PRLPeriodInputEntityUsingPpiId);
			// Linked through PpoId.
			toReturn.Add(this.PRLPeriodTran2EntityUsingPpoId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PrlPeriodAccumulatorEntity and PrlTransactionCommentEntity over the m:1 relation they have, using the relation between the fields: PrlPeriodAccumulator.PlaId - PrlTransactionComment.PlaId</summary>
		public virtual IEntityRelation PrlPeriodAccumulatorEntityUsingPlaId
		{
			// Each read builds a new relation object.
			get
			{
				// The comment holds PlaId, so many comments can point to one period accumulator.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PrlPeriodAccumulator", false);
				// The primary key field is listed first and the foreign key field second.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlPeriodAccumulatorFields.PlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlTransactionCommentFields.PlaId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodAccumulatorEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlTransactionCommentEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodInputEntity and PrlTransactionCommentEntity over the m:1 relation they have, using the relation between the fields: PRLPeriodInput.PpiId - PrlTransactionComment.PpiId</summary>
		public virtual IEntityRelation PRLPeriodInputEntityUsingPpiId
		{
			// Each read builds a new relation object.
			get
			{
				// Many comments can point to one period input through PpiId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLPeriodInput", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodInputFields.PpiId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlTransactionCommentFields.PpiId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodInputEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlTransactionCommentEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTran2Entity and PrlTransactionCommentEntity over the m:1 relation they have, using the relation between the fields: PRLPeriodTran2.PpoId - PrlTransactionComment.PpoId</summary>
		public virtual IEntityRelation PRLPeriodTran2EntityUsingPpoId
		{
			// Each read builds a new relation object.
			get
			{
				// The parent is PRLPeriodTran2, not a PRLPeriodTran entity, and it is matched on
				// PpoId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLPeriodTran2", false);
				// PpoId is paired with PpoId, so the comment's foreign key has the same name as
				// the transaction's key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodTran2Fields.PpoId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlTransactionCommentFields.PpoId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTran2Entity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlTransactionCommentEntity", true);
				return relation;
			}
		}
		

		/// <summary>Retrieves the related entity of type 'SubtypeEntity' which represents a subtype of 'PrlTransactionComment'. The subtypes are all entities in the inheritance hierarchy Entity.PrlTransactionComment. Will return an initialized IEntityRelation object</summary>
		/// <returns>An initialized IEntityRelation object.<br/><br/>Note: the object is defined as the type Object or null if not defined.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are declared, so every name, including null, gives null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Retrieves the related entity of type 'SuperTypeEntity' which represents the super type of 'PrlTransactionComment'. The supertype is the entity in the inheritance hierarchy Entity.PrlTransactionComment. Will return an initialized IEntityRelation object</summary>
		/// <returns>An initialized IEntityRelation object.<br/><br/>Note: the object is defined as the type Object or null if not defined.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype for this entity.
			return null;
		}

	}
}
