using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PrlContractItemName. </summary>
	public class PrlContractItemNameRelations
	{

		/// <summary>CTor</summary>
		public PrlContractItemNameRelations()
		{
		}

		/// <summary>Gets all relations of the PrlContractItemNameEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Only this relation is one-to-many. The other two are many-to-one references to
			// lookup records.
			toReturn.Add(this.PrlContractLineEntityUsingPcnId);
			toReturn.Add(this.CrewMovementTypeEntityUsingStsId);
			toReturn.Add(this.CrewRankCategoryEntityUsingCcaId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PrlContractItemNameEntity and PrlContractLineEntity over the 1:n relation they have, using the relation between the fields: PrlContractItemName.PcnId - PrlContractLine.PcnId</summary>
		public virtual IEntityRelation PrlContractLineEntityUsingPcnId
		{
			get
			{
				// The navigator is plural, "PrlContractLines", because it holds a collection, and
				// the third argument is true on this one-to-many side, unlike the many-to-one
				// relations.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PrlContractLines", true);
				// The primary key is still listed first. This is the reverse view of
				// PrlContractLineRelations.PrlContractItemNameEntityUsingPcnId, which joins on the
				// same pair of fields.
				relation.AddEntityFieldPair(PrlContractItemNameFields.PcnId, PrlContractLineFields.PcnId);
				// On this one-to-many relation the inheritance flags are the other way round: true
				// for the item-name side that holds the key, and false for the contract-line side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlContractItemNameEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlContractLineEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PrlContractItemNameEntity and CrewMovementTypeEntity over the m:1 relation they have, using the relation between the fields: CrewMovementType.StsId - PrlContractItemName.StsId</summary>
		public virtual IEntityRelation CrewMovementTypeEntityUsingStsId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewMovementType", false);
				relation.AddEntityFieldPair(CrewMovementTypeFields.StsId, PrlContractItemNameFields.StsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMovementTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlContractItemNameEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PrlContractItemNameEntity and CrewRankCategoryEntity over the m:1 relation they have, using the relation between the fields: CrewRankCategory.CcaId - PrlContractItemName.CcaId</summary>
		public virtual IEntityRelation CrewRankCategoryEntityUsingCcaId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRankCategory", false);
				relation.AddEntityFieldPair(CrewRankCategoryFields.CcaId, PrlContractItemNameFields.CcaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlContractItemNameEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation with the subtype with the specified name. If there is none, will return null.</summary>
		/// <param name="subTypeEntityName">The subtype entity name.</param>
		/// <returns>Null if not applicable.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the related super type relationship. If there is none, will return null.</summary>
		/// <returns>Null if not applicable (so type is not a subtype).</returns>
		/// <remarks>Only applicable if this entity is a sub type.</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
