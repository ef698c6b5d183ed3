using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: FnfundReqInvBalanceDetail. </summary>
	public class FnfundReqInvBalanceDetailRelations
	{
		/// <summary>CTor</summary>
		public FnfundReqInvBalanceDetailRelations()
		{
		}

		/// <summary>Gets all relations of the FnfundReqInvBalanceDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The balance detail is the child in both relations. It points to one attribute lookup
			// and to one fleet-vessel mapping.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FNAttributeLookupEntityUsingFnlId);
			toReturn.Add(this.FnfundReqFltVesMappingEntityUsingFrmId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between FnfundReqInvBalanceDetailEntity and FNAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// FnfundReqInvBalanceDetail.FnlId - FNAttributeLookup.FnlId</summary>
		public virtual IEntityRelation FNAttributeLookupEntityUsingFnlId
		{
			get
			{
				// The "FNAttributeLookup" navigator on the balance detail resolves through FnlId.
				// The lookup side holds the primary key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FNAttributeLookup", false);
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, FnfundReqInvBalanceDetailFields.FnlId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqInvBalanceDetailEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between FnfundReqInvBalanceDetailEntity and FnfundReqFltVesMappingEntity over the m:1 relation they have, using the relation between the fields:
		/// FnfundReqInvBalanceDetail.FrmId - FnfundReqFltVesMapping.FrmId</summary>
		public virtual IEntityRelation FnfundReqFltVesMappingEntityUsingFrmId
		{
			get
			{
				// This is the reverse of the mapping's 1:n FnfundReqInvBalanceDetails relation,
				// and it uses the same FrmId field pair. Both ends must stay in step when a key
				// changes.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FnfundReqFltVesMapping", false);
				relation.AddEntityFieldPair(FnfundReqFltVesMappingFields.FrmId, FnfundReqInvBalanceDetailFields.FrmId);
				// The flags are flipped compared with the mapping's own factory, because here the
				// balance detail is the start entity.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqFltVesMappingEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqInvBalanceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
	
	/// <summary>
	/// Static relation class for easy access to all relations included in this factory.
	/// </summary>
	internal static class StaticFnfundReqInvBalanceDetailRelations
	{
		/// <summary>
		/// These are cached single instances of the two relations above, created once when the type
		/// initializes.
		/// </summary>
		internal static readonly IEntityRelation FNAttributeLookupEntityUsingFnlIdStatic = new FnfundReqInvBalanceDetailRelations().FNAttributeLookupEntityUsingFnlId;
		internal static readonly IEntityRelation FnfundReqFltVesMappingEntityUsingFrmIdStatic = new FnfundReqInvBalanceDetailRelations().FnfundReqFltVesMappingEntityUsingFrmId;

		/// <summary>CTor</summary>
		static StaticFnfundReqInvBalanceDetailRelations()
		{
		}
	}
}
