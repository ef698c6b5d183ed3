using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AccountRequest. </summary>
	public partial class AccountRequestRelations
	{
		/// <summary>CTor</summary>
		public AccountRequestRelations()
		{
		}

		/// <summary>Gets all relations of the AccountRequestEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so callers may add to or remove from it without
			// touching other callers.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// The status relation comes first and the chart header relation second; code that
			// reads this list by position depends on that order.
			relations.Add(this.AccountRequestStatusEntityUsingArsId);
			relations.Add(this.ChartHeaderEntityUsingAcrChhId);
			return relations;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between AccountRequestEntity and AccountRequestStatusEntity over the m:1 relation they have, using the relation between the fields: AccountRequest.ArsId - AccountRequestStatus.ArsId</summary>
		public virtual IEntityRelation AccountRequestStatusEntityUsingArsId
		{
			get
			{
				// The name "AccountRequestStatu" is the navigator name used to reach the status
				// from a request. It has to match the member name on the entity exactly, so it is
				// kept as written.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "AccountRequestStatu", false);
				// The primary key side is given first and the foreign key side second:
				// AccountRequestStatus.ArsId is the PK and AccountRequest.ArsId is the FK.
				// Swapping them reverses the direction of the join.
				relation.AddEntityFieldPair(AccountRequestStatusFields.ArsId, AccountRequestFields.ArsId);
				// Each side is flagged true or false. Here the request (the FK side) gets true and
				// the status gets false, the reverse of the 1:n view in
				// AccountRequestStatusRelations.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountRequestStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountRequestEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountRequestEntity and ChartHeaderEntity over the 1:1 relation they have, using the relation between the fields: AccountRequest.AcrChhId - ChartHeader.ChhId</summary>
		public virtual IEntityRelation ChartHeaderEntityUsingAcrChhId
		{
			get
			{
				// The false flag matches the status relation: the request holds the key AcrChhId,
				// which points to ChartHeader.ChhId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "ChartHeader", false);
				relation.AddEntityFieldPair(ChartHeaderFields.ChhId, AccountRequestFields.AcrChhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountRequestEntity", true);
				return relation;
			}
		}
				#endregion

		#region Inheritance model methods
		/// <summary>Get the relation object for the specified sub type</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity on the m:1 side of the inheritance relation.</param>
		/// <returns>Sub type implementation of IEntityRelation which represents the inheritance relationship.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so every name, including null or an unknown name, gives
			// null.
			return null;
		}
		
		/// <summary>Get the inheritance relation object which represents the inheritance down the hierarchy.</summary>
		/// <returns>IEntityRelation instance which represents the inheritance down the hierarchy, or null if not available.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// no super type for this type of entity.
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticAccountRequestRelations
	{
		/// <summary>
		/// Each field builds its own relations instance, and the getter makes a new relation
		/// object. Every static therefore holds its own instance, separate from any that the
		/// getters return later.
		/// </summary>
		internal static readonly IEntityRelation AccountRequestStatusEntityUsingArsIdStatic = new AccountRequestRelations().AccountRequestStatusEntityUsingArsId;
		internal static readonly IEntityRelation ChartHeaderEntityUsingAcrChhIdStatic = new AccountRequestRelations().ChartHeaderEntityUsingAcrChhId;

		/// <summary>CTor</summary>
		static StaticAccountRequestRelations()
		{
		}
	}
}
