using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselProductAccount. </summary>
	public class VesselProductAccountRelations
	{
		/// <summary>CTor</summary>
		public VesselProductAccountRelations()
		{
		}

		/// <summary>Gets all relations of the VesselProductAccountEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for the entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list on each call. It holds the three many-to-one relations in declaration
			// order: account, company, vessel.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AccountMasterEntityUsingAccId);
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesselProductAccountEntity and AccountMasterEntity over the n:1 relation they have, using the relation between the fields:
		/// VesselProductAccount.AccId - AccountMaster.AccId
		/// </summary>
		public virtual IEntityRelation AccountMasterEntityUsingAccId
		{
			get
			{
				// Each get creates a fresh relation. Callers that compare relations by reference
				// should use the static copies rather than calling this twice.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "AccountMaster", false);
				// The AccountMaster PK field comes first and this entity's AccId second. This
				// order defines which side is the PK side of the join.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, VesselProductAccountFields.AccId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				// true marks VesselProductAccountEntity, the entity these relations belong to,
				// which here is the FK side.
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselProductAccountEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselProductAccountEntity and CompanyEntity over the n:1 relation they have, using the relation between the fields:
		/// VesselProductAccount.CmpId - Company.CmpId
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Company", false);
				// The field names match on both sides, but the first argument must still be the
				// Company PK field for the direction to stay many-to-one.
				relation.AddEntityFieldPair(CompanyFields.CmpId, VesselProductAccountFields.CmpId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselProductAccountEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselProductAccountEntity and VesselEntity over the n:1 relation they have, using the relation between the fields:
		/// VesselProductAccount.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The mapped name is plain "Vessel" because this entity has only one relation to
				// VesselEntity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, VesselProductAccountFields.VesId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselProductAccountEntity", true);
				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object which is a subtype relation between the current entity and the passed subtype entity. If no subtype relation exists, null is returned.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance hierarchy for this entity, so this is always null.
			return null;
		}

		/// <summary>Returns an IEntityRelation object which is the supertype relation of the current entity.  If no supertype relation exists, null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because there is no supertype.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselProductAccountRelations
	{
		/// <summary>
		/// Each static takes a separate instance because the getters are stateless. The instance
		/// itself is discarded after the property is read.
		/// </summary>
		internal static readonly IEntityRelation AccountMasterEntityUsingAccIdStatic = new VesselProductAccountRelations().AccountMasterEntityUsingAccId;
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new VesselProductAccountRelations().CompanyEntityUsingCmpId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesselProductAccountRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticVesselProductAccountRelations()
		{
		}
	}
}
