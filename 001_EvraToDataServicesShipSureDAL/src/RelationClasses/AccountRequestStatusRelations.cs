using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AccountRequestStatus. </summary>
	public partial class AccountRequestStatusRelations
	{
		/// <summary>CTor</summary>
		public AccountRequestStatusRelations()
		{
		}

		/// <summary>Gets all relations of the AccountRequestStatusEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds exactly one entry, the request collection reached through ArsId.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.AccountRequestEntityUsingArsId);
			return relations;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between AccountRequestStatusEntity and AccountRequestEntity over the 1:n relation they have, using the relation between the fields: AccountRequestStatus.ArsId - AccountRequest.ArsId</summary>
		public virtual IEntityRelation AccountRequestEntityUsingArsId
		{
			get
			{
				// "AccountRequests" is the collection navigator on the status side. The true flag
				// marks the status (the PK side) as the side that starts this 1:n relation.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "AccountRequests", true);
				// The field pair is the same one used in AccountRequestRelations, with the PK
				// first. Only the relation type and the navigator differ between the two.
				relation.AddEntityFieldPair(AccountRequestStatusFields.ArsId, AccountRequestFields.ArsId);
				// The true and false flags are the reverse of the matching 1:1 relation on
				// AccountRequest, because this relation is seen from the status side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountRequestStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountRequestEntity", false);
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
	internal static class StaticAccountRequestStatusRelations
	{
		/// <summary>
		/// This holds one shared instance that is built once, when the type is first initialised.
		/// It must not be changed, because every user of the sync shares it.
		/// </summary>
		internal static readonly IEntityRelation AccountRequestEntityUsingArsIdStatic = new AccountRequestStatusRelations().AccountRequestEntityUsingArsId;

		/// <summary>CTor</summary>
		static StaticAccountRequestStatusRelations()
		{
		}
	}
}
