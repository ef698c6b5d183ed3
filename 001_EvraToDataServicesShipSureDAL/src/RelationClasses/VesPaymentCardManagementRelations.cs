using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesPaymentCardManagement. </summary>
	public class VesPaymentCardManagementRelations
	{
		/// <summary>CTor</summary>
		public VesPaymentCardManagementRelations()
		{
		}

		/// <summary>Gets all relations of the VesPaymentCardManagementEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list on each call; three m:1 relations, nothing is added that points back to
			// this entity.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingVcmOwnerGroup);
			toReturn.Add(this.CrewAllotmentsBankEntityUsingBnkId);
			toReturn.Add(this.VesselManagementDetailEntityUsingWelnerenId);
			
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesPaymentCardManagementEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: VesPaymentCardManagement.VcmOwnerGroup - Company.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingVcmOwnerGroup
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Company", false);
				// The Company key comes first; the card record's VcmOwnerGroup field holds a
				// Company CmpId value, so the names differ on the two sides.
				relation.AddEntityFieldPair(CompanyFields.CmpId, VesPaymentCardManagementFields.VcmOwnerGroup);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPaymentCardManagementEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesPaymentCardManagementEntity and CrewAllotmentsBankEntity over the m:1 relation they have, using the relation between the fields: VesPaymentCardManagement.BnkId - CrewAllotmentsBank.BnkId</summary>
		public virtual IEntityRelation CrewAllotmentsBankEntityUsingBnkId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewAllotmentsBank", false);
				// The bank key is first, the card record's BnkId second, following the PK-then-FK
				// order used in every m:1 relation here.
				relation.AddEntityFieldPair(CrewAllotmentsBankFields.BnkId, VesPaymentCardManagementFields.BnkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotmentsBankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPaymentCardManagementEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesPaymentCardManagementEntity and VesselManagementDetailEntity over the m:1 relation they have, using the relation between the fields: VesPaymentCardManagement.WelnerenId - VesselManagementDetail.WelnerenId</summary>
		public virtual IEntityRelation VesselManagementDetailEntityUsingWelnerenId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselManagementDetail", false);
				// The VesselManagementDetail key comes first, and that entity's inheritance info
				// is read with the false flag, as for every referenced side in this file.
				relation.AddEntityFieldPair(VesselManagementDetailFields.WelnerenId, VesPaymentCardManagementFields.WelnerenId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPaymentCardManagementEntity", true);
				return relation;
			}
		}

		#region Custom Relation type code
		/// <summary>
		/// Returns null for any name; no subtype relations exist for this entity.
		/// </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the IEntityRelation object which represents the relation with the supertype for this TypedView or for an entity used by this TypedEntity.</summary>
		/// <returns>IEntityRelation instance</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Returns null: this entity has no supertype.
			return null;
		}
		#endregion
	}
}
