using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAllotmentsBank. </summary>
	public class CrewAllotmentsBankRelations
	{
		/// <summary>Returns all IEntityRelation objects, which are used to build a RelationPredicateBucket object</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The six relations are added in the same order as the properties below; all of them
			// join on BnkId of the bank.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewAllotmentEntityUsingBnkId);
			toReturn.Add(this.CrewAllotment2EntityUsingBnkId);
			toReturn.Add(this.CrewPayrollCardEntityUsingBnkId);
			toReturn.Add(this.PRLCostCentreEntityUsingBnkId);
			toReturn.Add(this.PRLPeriodTranAllotmentMappingEntityUsingBnkId);
			toReturn.Add(this.VesPaymentCardManagementEntityUsingBnkId);
			return toReturn;
		}
	
		/// <summary>gets a relationobject which represents the 1:n relation between CrewAllotmentsBank and CrewAllotment. This is a one-way relation.</summary>
		public virtual IEntityRelation CrewAllotmentEntityUsingBnkId
		{
			get
			{
				// In a 1:n relation the starting side holds the primary key, so the flag is true,
				// the reverse of the n:1 relations in CrewAllotmentRelations.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewAllotments", true);
				// This pairs the same two BnkId fields as CrewAllotmentEntityUsingBnkId in
				// CrewAllotmentRelations, seen from the bank side, so a change to one should be
				// matched in the other.
				relation.AddEntityFieldPair(HelperClasses.CrewAllotmentsBankFields.BnkId, HelperClasses.CrewAllotmentFields.BnkId);
				// The primary key side passes true and the foreign key side passes false, the
				// reverse of the n:1 relations; keep these flags consistent with the relation
				// type.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotmentsBankEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotmentEntity", false);
				return relation;
			}
		}

		/// <summary>gets a relationobject which represents the 1:n relation between CrewAllotmentsBank and CrewAllotment2. This is a one-way relation.</summary>
		public virtual IEntityRelation CrewAllotment2EntityUsingBnkId
		{
			get
			{
				// The name CrewAllotment2s is the navigator through which related CrewAllotment2
				// rows are reached from a bank.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewAllotment2s", true);
				relation.AddEntityFieldPair(HelperClasses.CrewAllotmentsBankFields.BnkId, HelperClasses.CrewAllotment2Fields.BnkId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotmentsBankEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotment2Entity", false);
				return relation;
			}
		}

		/// <summary>gets a relationobject which represents the 1:n relation between CrewAllotmentsBank and CrewPayrollCard. This is a one-way relation.</summary>
		public virtual IEntityRelation CrewPayrollCardEntityUsingBnkId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewPayrollCards", true);
				relation.AddEntityFieldPair(HelperClasses.CrewAllotmentsBankFields.BnkId, HelperClasses.CrewPayrollCardFields.BnkId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotmentsBankEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayrollCardEntity", false);
				return relation;
			}
		}

		/// <summary>gets a relationobject which represents the 1:n relation between CrewAllotmentsBank and PRLCostCentre. This is a one-way relation.</summary>
		public virtual IEntityRelation PRLCostCentreEntityUsingBnkId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PRLCostCentres", true);
				relation.AddEntityFieldPair(HelperClasses.CrewAllotmentsBankFields.BnkId, HelperClasses.PRLCostCentreFields.BnkId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotmentsBankEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLCostCentreEntity", false);
				return relation;
			}
		}

		/// <summary>gets a relationobject which represents the 1:n relation between CrewAllotmentsBank and PRLPeriodTranAllotmentMapping. This is a one-way relation.</summary>
		public virtual IEntityRelation PRLPeriodTranAllotmentMappingEntityUsingBnkId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PRLPeriodTranAllotmentMappings", true);
				relation.AddEntityFieldPair(HelperClasses.CrewAllotmentsBankFields.BnkId, HelperClasses.PRLPeriodTranAllotmentMappingFields.BnkId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotmentsBankEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranAllotmentMappingEntity", false);
				return relation;
			}
		}

		/// <summary>gets a relationobject which represents the 1:n relation between CrewAllotmentsBank and VesPaymentCardManagement. This is a one-way relation.</summary>
		public virtual IEntityRelation VesPaymentCardManagementEntityUsingBnkId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesPaymentCardManagements", true);
				relation.AddEntityFieldPair(HelperClasses.CrewAllotmentsBankFields.BnkId, HelperClasses.VesPaymentCardManagementFields.BnkId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotmentsBankEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPaymentCardManagementEntity", false);
				return relation;
			}
		}
	
		/// <summary>Gets t he relation between the entity and a subtype entity</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// CrewAllotmentsBank takes part in no inheritance hierarchy, so both the subtype and
			// supertype lookups return null.
			return null;
		}

		/// <summary>Gets t he relation between the entity and its super type entity</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewAllotmentsBankRelations
	{
		/// <summary>
		/// Every static field creates its own throwaway factory instance, and only the relation it
		/// reads is kept.
		/// </summary>
		internal static readonly IEntityRelation CrewAllotmentEntityUsingBnkIdStatic = new CrewAllotmentsBankRelations().CrewAllotmentEntityUsingBnkId;
		internal static readonly IEntityRelation CrewAllotment2EntityUsingBnkIdStatic = new CrewAllotmentsBankRelations().CrewAllotment2EntityUsingBnkId;
		internal static readonly IEntityRelation CrewPayrollCardEntityUsingBnkIdStatic = new CrewAllotmentsBankRelations().CrewPayrollCardEntityUsingBnkId;
		internal static readonly IEntityRelation PRLCostCentreEntityUsingBnkIdStatic = new CrewAllotmentsBankRelations().PRLCostCentreEntityUsingBnkId;
		internal static readonly IEntityRelation PRLPeriodTranAllotmentMappingEntityUsingBnkIdStatic = new CrewAllotmentsBankRelations().PRLPeriodTranAllotmentMappingEntityUsingBnkId;
		internal static readonly IEntityRelation VesPaymentCardManagementEntityUsingBnkIdStatic = new CrewAllotmentsBankRelations().VesPaymentCardManagementEntityUsingBnkId;

		/// <summary>CTor</summary>
		static StaticCrewAllotmentsBankRelations()
		{
		}
	}
}
