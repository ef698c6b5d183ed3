using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PayrollContract. </summary>
	public partial class PayrollContractRelations
	{
		/// <summary>CTor</summary>
		public PayrollContractRelations()
		{
		}

		/// <summary>Gets all relations of the PayrollContractEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// Both relations are one-to-many on PcmId, with the contract as the PK side. Contract
			// details and contract lines each carry the contract's PcmId.
			relations.Add(this.CrewContractDetailEntityUsingPcmId);
			relations.Add(this.PrlContractLineEntityUsingPcmId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between PayrollContractEntity and CrewContractDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// PayrollContract.PcmId - CrewContractDetail.PcmId
		/// </summary>
		public virtual IEntityRelation CrewContractDetailEntityUsingPcmId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewContractDetails", true);
				// The contract's PcmId is the key side. A CrewContractDetail row belongs to the
				// contract whose PcmId equals its own.
				relation.AddEntityFieldPair(PayrollContractFields.PcmId, CrewContractDetailFields.PcmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayrollContractEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PayrollContractEntity and PrlContractLineEntity over the 1:n relation they have, using the relation between the fields:
		/// PayrollContract.PcmId - PrlContractLine.PcmId
		/// </summary>
		public virtual IEntityRelation PrlContractLineEntityUsingPcmId
		{
			get
			{
				// The navigator name "PrlContractLines" must match the collection property on the
				// contract entity. A mismatch breaks fetching of related lines.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PrlContractLines", true);
				relation.AddEntityFieldPair(PayrollContractFields.PcmId, PrlContractLineFields.PcmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayrollContractEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlContractLineEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PayrollContractEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName"></param>
		/// <returns>null, as PayrollContractEntity has no subtypes</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null because the entity has no subtypes, whatever name is
			// passed, including null or empty.
			return null;
		}
		/// <summary>Returns the IEntityRelation for the super type of PayrollContractEntity, if any.</summary>
		/// <returns>A relation to the supertype, or null if it has no supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}


	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPayrollContractRelations
	{
		/// <summary>
		/// Static copies are created once per type, on first access, and shared. Callers that want
		/// their own object should use the instance properties instead.
		/// </summary>
		internal static readonly IEntityRelation CrewContractDetailEntityUsingPcmIdStatic = new PayrollContractRelations().CrewContractDetailEntityUsingPcmId;
		internal static readonly IEntityRelation PrlContractLineEntityUsingPcmIdStatic = new PayrollContractRelations().PrlContractLineEntityUsingPcmId;

		/// <summary>CTor</summary>
		static StaticPayrollContractRelations() { }
	}
}
