using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvSRDetail. </summary>
	public class InvSRDetailRelations
	{
		/// <summary>CTor</summary>
		public InvSRDetailRelations()
		{
		}

		/// <summary>Gets all relations of the InvSRDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. The returned list is always browsable.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list on each call, with eleven relations in declaration order. Three of them
			// go to AccountMaster and three to FNAttributeLookup, each through a different foreign
			// key column.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AccountMasterEntityUsingApAccId);
			toReturn.Add(this.AccountMasterEntityUsingArAccId);
			toReturn.Add(this.AccountMasterEntityUsingRcAccId);
			toReturn.Add(this.CrewServiceTypeEntityUsingFcsId);
			toReturn.Add(this.FNAttributeLookupEntityUsingFnlCalBy);
			toReturn.Add(this.FNAttributeLookupEntityUsingFnlCalType);
			toReturn.Add(this.FNAttributeLookupEntityUsingFnlRateType);
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.CrewRankCategoryEntityUsingCcaId);
			toReturn.Add(this.CurrencyEntityUsingCurId);
			toReturn.Add(this.NationalityEntityUsingNatId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between InvSRDetailEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - InvSRDetail.ApAccId</summary>
		public virtual IEntityRelation AccountMasterEntityUsingApAccId
		{
			get
			{
				// The three AccountMaster links are named "AccountMaster", "AccountMaster1" and
				// "AccountMaster2". Distinct names let one query join the AP, AR and RC accounts
				// together.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "AccountMaster", false);
				// This link goes through ApAccId. ArAccId and RcAccId have their own relations
				// below, and all three match AccountMaster.AccId.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, InvSRDetailFields.ApAccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvSRDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvSRDetailEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - InvSRDetail.ArAccId</summary>
		public virtual IEntityRelation AccountMasterEntityUsingArAccId
		{
			get
			{
				// The suffix 1 separates the ArAccId join from the ApAccId one.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "AccountMaster1", false);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, InvSRDetailFields.ArAccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvSRDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvSRDetailEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - InvSRDetail.RcAccId</summary>
		public virtual IEntityRelation AccountMasterEntityUsingRcAccId
		{
			get
			{
				// The suffix 2 separates the RcAccId join from the other two account joins.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "AccountMaster2", false);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, InvSRDetailFields.RcAccId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvSRDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvSRDetailEntity and CrewServiceTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewServiceType.FcsId - InvSRDetail.FcsId</summary>
		public virtual IEntityRelation CrewServiceTypeEntityUsingFcsId
		{
			get
			{
				// Each service rate detail points to at most one crew service type through FcsId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewServiceType", false);
				relation.AddEntityFieldPair(CrewServiceTypeFields.FcsId, InvSRDetailFields.FcsId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvSRDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvSRDetailEntity and FNAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// FNAttributeLookup.FnlId - InvSRDetail.FnlCalBy</summary>
		public virtual IEntityRelation FNAttributeLookupEntityUsingFnlCalBy
		{
			get
			{
				// The three FNAttributeLookup links use the names "FNAttributeLookup",
				// "FnattributeLookup_" and "FnattributeLookup__". Their spelling differs, so
				// compare the exact strings when referring to them.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FNAttributeLookup", false);
				// This link is through FnlCalBy. FnlCalType and FnlRateType each have their own
				// relation, and all three match FNAttributeLookup.FnlId.
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, InvSRDetailFields.FnlCalBy);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvSRDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvSRDetailEntity and FNAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// FNAttributeLookup.FnlId - InvSRDetail.FnlCalType</summary>
		public virtual IEntityRelation FNAttributeLookupEntityUsingFnlCalType
		{
			get
			{
				// The single trailing underscore marks the FnlCalType join. Only the exact string
				// tells it apart from the other lookup joins.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FnattributeLookup_", false);
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, InvSRDetailFields.FnlCalType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvSRDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvSRDetailEntity and FNAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// FNAttributeLookup.FnlId - InvSRDetail.FnlRateType</summary>
		public virtual IEntityRelation FNAttributeLookupEntityUsingFnlRateType
		{
			get
			{
				// The double underscore marks the FnlRateType join, the third link to the same
				// lookup entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FnattributeLookup__", false);
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, InvSRDetailFields.FnlRateType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvSRDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvSRDetailEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRank.RnkId - InvSRDetail.RnkId</summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// The link to CrewRank is through RnkId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair(CrewRankFields.RnkId, InvSRDetailFields.RnkId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvSRDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvSRDetailEntity and CrewRankCategoryEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRankCategory.CcaId - InvSRDetail.CcaId</summary>
		public virtual IEntityRelation CrewRankCategoryEntityUsingCcaId
		{
			get
			{
				// The link to CrewRankCategory is through CcaId, separate from the rank link
				// above.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRankCategory", false);
				relation.AddEntityFieldPair(CrewRankCategoryFields.CcaId, InvSRDetailFields.CcaId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvSRDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvSRDetailEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields:
		/// Currency.CurId - InvSRDetail.CurId</summary>
		public virtual IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				// The currency of the rate detail is joined through CurId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Currency", false);
				relation.AddEntityFieldPair(CurrencyFields.CurId, InvSRDetailFields.CurId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvSRDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvSRDetailEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields:
		/// Nationality.NatId - InvSRDetail.NatId</summary>
		public virtual IEntityRelation NationalityEntityUsingNatId
		{
			get
			{
				// The nationality is joined through NatId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Nationality", false);
				relation.AddEntityFieldPair(NationalityFields.NatId, InvSRDetailFields.NatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvSRDetailEntity", true);
				return relation;
			}
		}

				#endregion
		#region Subtype/Supertype relation related methods. These have to be here as they're used by the DAO classes and they have to be public.
		/// <summary>Returns the IEntityRelation object which is used to walk a relation to a subtype in a type hierarchy, based on the name
		/// of the subtype. If not found, the method will return null. This method will only return subtype relations, recursively.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>the found IEntityRelation instance or null if not found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no subtypes.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object which is used to walk a relation to a supertype in a type hierarchy.
		/// If not found, the method will return null. This method will always return the most top relation if there are multiple available</summary>
		/// <returns>the found IEntityRelation instance or null if not found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this entity has no supertype.
			return null;
		}
		#endregion
	}
	
	#region Static class to cache the relations so they're reusable, without the need to instantiate the factory class.		
	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for framework
	/// operations</summary>
	internal static class StaticInvSRDetailRelations
	{
		/// <summary>
		/// Every field here is created once, when the type initializes, and is shared. Each call to
		/// a public property on InvSRDetailRelations still builds its own new relation.
		/// </summary>
		internal static readonly IEntityRelation AccountMasterEntityUsingApAccIdStatic = new InvSRDetailRelations().AccountMasterEntityUsingApAccId;
		internal static readonly IEntityRelation AccountMasterEntityUsingArAccIdStatic = new InvSRDetailRelations().AccountMasterEntityUsingArAccId;
		internal static readonly IEntityRelation AccountMasterEntityUsingRcAccIdStatic = new InvSRDetailRelations().AccountMasterEntityUsingRcAccId;
		internal static readonly IEntityRelation CrewServiceTypeEntityUsingFcsIdStatic = new InvSRDetailRelations().CrewServiceTypeEntityUsingFcsId;
		internal static readonly IEntityRelation FNAttributeLookupEntityUsingFnlCalByStatic = new InvSRDetailRelations().FNAttributeLookupEntityUsingFnlCalBy;
		internal static readonly IEntityRelation FNAttributeLookupEntityUsingFnlCalTypeStatic = new InvSRDetailRelations().FNAttributeLookupEntityUsingFnlCalType;
		internal static readonly IEntityRelation FNAttributeLookupEntityUsingFnlRateTypeStatic = new InvSRDetailRelations().FNAttributeLookupEntityUsingFnlRateType;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new InvSRDetailRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation CrewRankCategoryEntityUsingCcaIdStatic = new InvSRDetailRelations().CrewRankCategoryEntityUsingCcaId;
		internal static readonly IEntityRelation CurrencyEntityUsingCurIdStatic = new InvSRDetailRelations().CurrencyEntityUsingCurId;
		internal static readonly IEntityRelation NationalityEntityUsingNatIdStatic = new InvSRDetailRelations().NationalityEntityUsingNatId;
		/// <summary>CTor</summary>
		static StaticInvSRDetailRelations()
		{
		}
	}
	#endregion
}
