using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AddressMaster. </summary>
	public partial class AddressMasterRelations
	{
		/// <summary>CTor</summary>
		public AddressMasterRelations()
		{
		}

		/// <summary>Gets all relations of the AddressMasterEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// The two collection relations (1:n) come first and the two single relations (m:1)
			// follow. The order is kept as written for any caller that reads the list by position.
			relations.Add(this.CrewAddressEntityUsingAddId);
			relations.Add(this.CrewNextOfKinEntityUsingAddId);
			relations.Add(this.CountryEntityUsingCntId);
			relations.Add(this.CountrySubDivisionISOCodeEntityUsingSdcId);
			return relations;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between AddressMasterEntity and CrewAddressEntity over the 1:n relation they have, using the relation between the fields: AddressMaster.AddId - CrewAddress.AddId</summary>
		public virtual IEntityRelation CrewAddressEntityUsingAddId
		{
			get
			{
				// AddressMaster is the PK side: one address can be used by many CrewAddress rows
				// through AddId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewAddresses", true);
				relation.AddEntityFieldPair(AddressMasterFields.AddId, CrewAddressFields.AddId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AddressMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAddressEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AddressMasterEntity and CrewNextOfKinEntity over the 1:n relation they have, using the relation between the fields: AddressMaster.AddId - CrewNextOfKin.AddId</summary>
		public virtual IEntityRelation CrewNextOfKinEntityUsingAddId
		{
			get
			{
				// Both crew addresses and next of kin point to AddressMaster through the same
				// AddId key. Each has its own navigator, so the joins stay separate.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewNextOfKins", true);
				relation.AddEntityFieldPair(AddressMasterFields.AddId, CrewNextOfKinFields.AddId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AddressMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewNextOfKinEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AddressMasterEntity and CountryEntity over the m:1 relation they have, using the relation between the fields: AddressMaster.CntId - Country.CntId</summary>
		public virtual IEntityRelation CountryEntityUsingCntId
		{
			get
			{
				// In this m:1 relation the address holds the FK CntId, which points to Country.
				// The country is the PK side, so CountryFields comes first in the field pair.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Country", false);
				// The PK is listed first. AddressMaster.CntId is the FK, even though AddressMaster
				// is the entity that owns this relation.
				relation.AddEntityFieldPair(CountryFields.CntId, AddressMasterFields.CntId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AddressMasterEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AddressMasterEntity and CountrySubDivisionISOCodeEntity over the m:1 relation they have, using the relation between the fields: AddressMaster.SdcId - CountrySubDivisionISOCode.SdcId</summary>
		public virtual IEntityRelation CountrySubDivisionISOCodeEntityUsingSdcId
		{
			get
			{
				// This follows the same pattern as Country: the address holds SdcId, which points
				// to CountrySubDivisionISOCode.SdcId, and the address side is flagged true.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CountrySubDivisionISOCode", false);
				relation.AddEntityFieldPair(CountrySubDivisionISOCodeFields.SdcId, AddressMasterFields.SdcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountrySubDivisionISOCodeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AddressMasterEntity", true);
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
			// AddressMaster has no subtypes, so null is always returned.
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
	internal static class StaticAddressMasterRelations
	{
		/// <summary>
		/// Each static field makes its own AddressMasterRelations instance and then reads one
		/// property from it.
		/// </summary>
		internal static readonly IEntityRelation CrewAddressEntityUsingAddIdStatic = new AddressMasterRelations().CrewAddressEntityUsingAddId;
		internal static readonly IEntityRelation CrewNextOfKinEntityUsingAddIdStatic = new AddressMasterRelations().CrewNextOfKinEntityUsingAddId;
		internal static readonly IEntityRelation CountryEntityUsingCntIdStatic = new AddressMasterRelations().CountryEntityUsingCntId;
		internal static readonly IEntityRelation CountrySubDivisionISOCodeEntityUsingSdcIdStatic = new AddressMasterRelations().CountrySubDivisionISOCodeEntityUsingSdcId;

		/// <summary>CTor</summary>
		static StaticAddressMasterRelations()
		{
		}
	}
}
