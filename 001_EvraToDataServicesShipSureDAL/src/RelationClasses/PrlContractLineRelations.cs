using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PrlContractLine. </summary>
	public class PrlContractLineRelations
	{

		/// <summary>CTor</summary>
		public PrlContractLineRelations()
		{
		}

		/// <summary>Gets all relations of the PrlContractLineEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The list includes the link back to the item name, so a contract line can reach its
			// item name, and from there the crew movement type and rank category lookups.
			toReturn.Add(this.PayrollContractEntityUsingPcmId);
			toReturn.Add(this.PrlContractItemNameEntityUsingPcnId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PrlContractLineEntity and PayrollContractEntity over the m:1 relation they have, using the relation between the fields: PayrollContract.PcmId - PrlContractLine.PcmId</summary>
		public virtual IEntityRelation PayrollContractEntityUsingPcmId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PayrollContract", false);
				relation.AddEntityFieldPair(PayrollContractFields.PcmId, PrlContractLineFields.PcmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayrollContractEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlContractLineEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PrlContractLineEntity and PrlContractItemNameEntity over the m:1 relation they have, using the relation between the fields: PrlContractItemName.PcnId - PrlContractLine.PcnId</summary>
		public virtual IEntityRelation PrlContractItemNameEntityUsingPcnId
		{
			get
			{
				// The singular navigator "PrlContractItemName" pairs with the plural
				// "PrlContractLines" defined on the item-name side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PrlContractItemName", false);
				// The field pair is the same as in the one-to-many relation on the item-name side,
				// with the primary key first.
				relation.AddEntityFieldPair(PrlContractItemNameFields.PcnId, PrlContractLineFields.PcnId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlContractItemNameEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlContractLineEntity", true);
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
