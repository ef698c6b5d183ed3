using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PayFunction. </summary>
	public partial class PayFunctionRelations
	{
		/// <summary>CTor</summary>
		public PayFunctionRelations()
		{
		}

		/// <summary>Gets all relations of the PayFunctionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// Only one relation is listed, so fetches and syncs from a PayFunction reach company
			// banks and nothing else.
			relations.Add(this.CompanyBankEntityUsingCmbCompType);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between PayFunctionEntity and CompanyBankEntity over the 1:n relation they have, using the relation between the fields:
		/// PayFunction.PafId - CompanyBank.CmbCompType
		/// </summary>
		public virtual IEntityRelation CompanyBankEntityUsingCmbCompType
		{
			get
			{
				// The navigator name "CompanyBanks" must match the collection property on the
				// PayFunction entity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CompanyBanks", true);
				// The field names differ: PafId on PayFunction matches CmbCompType on CompanyBank.
				// A bank row belongs to the pay function whose PafId equals its CmbCompType.
				relation.AddEntityFieldPair(PayFunctionFields.PafId, CompanyBankFields.CmbCompType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayFunctionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyBankEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PayFunctionEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName"></param>
		/// <returns>null, as PayFunctionEntity has no subtypes</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		/// <summary>Returns the IEntityRelation for the super type of PayFunctionEntity, if any.</summary>
		/// <returns>A relation to the supertype, or null if it has no supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}


	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPayFunctionRelations
	{
		internal static readonly IEntityRelation CompanyBankEntityUsingCmbCompTypeStatic = new PayFunctionRelations().CompanyBankEntityUsingCmbCompType;

		/// <summary>CTor</summary>
		static StaticPayFunctionRelations() { }
	}
}
