using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: FnfundRequestDetail. </summary>
	public class FnfundRequestDetailRelations
	{
		/// <summary>CTor</summary>
		public FnfundRequestDetailRelations()
		{
		}

		/// <summary>Gets all relations of the FnfundRequestDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order is the two 1:n child relations keyed on FrdId, then the m:1 lookup. The
			// order follows the properties below.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FnfundReqFltVesMappingEntityUsingFrdId);
			toReturn.Add(this.FnfundReqMemoEntityUsingFrdId);
			toReturn.Add(this.FNAttributeLookupEntityUsingFnlId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between FnfundRequestDetailEntity and FnfundReqFltVesMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// FnfundRequestDetail.FrdId - FnfundReqFltVesMapping.FrdId</summary>
		public virtual IEntityRelation FnfundReqFltVesMappingEntityUsingFrdId
		{
			get
			{
				// The detail owns its fleet-vessel mappings through FrdId. This matches the
				// mapping's m:1 FnfundRequestDetail relation.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FnfundReqFltVesMappings", true);
				relation.AddEntityFieldPair(FnfundRequestDetailFields.FrdId, FnfundReqFltVesMappingFields.FrdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundRequestDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqFltVesMappingEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between FnfundRequestDetailEntity and FnfundReqMemoEntity over the 1:n relation they have, using the relation between the fields:
		/// FnfundRequestDetail.FrdId - FnfundReqMemo.FrdId</summary>
		public virtual IEntityRelation FnfundReqMemoEntityUsingFrdId
		{
			get
			{
				// The detail also owns memos through the same FrdId key, exposed as the
				// "FnfundReqMemos" navigator.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FnfundReqMemos", true);
				relation.AddEntityFieldPair(FnfundRequestDetailFields.FrdId, FnfundReqMemoFields.FrdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundRequestDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqMemoEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between FnfundRequestDetailEntity and FNAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// FnfundRequestDetail.FnlId - FNAttributeLookup.FnlId</summary>
		public virtual IEntityRelation FNAttributeLookupEntityUsingFnlId
		{
			get
			{
				// The detail points to one attribute lookup through FnlId. The lookup holds the
				// primary key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FNAttributeLookup", false);
				// The primary key field FNAttributeLookup.FnlId comes first, as in every pair in
				// these files.
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, FnfundRequestDetailFields.FnlId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundRequestDetailEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
