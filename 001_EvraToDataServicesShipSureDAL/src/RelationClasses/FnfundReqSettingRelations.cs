using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: FnfundReqSetting. </summary>
	public class FnfundReqSettingRelations
	{
		/// <summary>CTor</summary>
		public FnfundReqSettingRelations()
		{
		}

		/// <summary>Gets all relations of the FnfundReqSettingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The setting's only relation is to the attribute lookup, through the budget-split
			// field.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FNAttributeLookupEntityUsingFnlIdBdgSplit);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between FnfundReqSettingEntity and FNAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// FnfundReqSetting.FnlIdBdgSplit - FNAttributeLookup.FnlId</summary>
		public virtual IEntityRelation FNAttributeLookupEntityUsingFnlIdBdgSplit
		{
			get
			{
				// The navigator is named "FNAttributeLookup" even though the FK field is
				// FnlIdBdgSplit. The name and the field are set separately.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FNAttributeLookup", false);
				// The lookup's FnlId is joined to FnlIdBdgSplit, not to a field called FnlId, so
				// the column names differ across the join.
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, FnfundReqSettingFields.FnlIdBdgSplit);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqSettingEntity", true);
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
	internal static class StaticFnfundReqSettingRelations
	{
		/// <summary>
		/// This is one shared instance, built when the type first initializes.
		/// </summary>
		internal static readonly IEntityRelation FNAttributeLookupEntityUsingFnlIdBdgSplitStatic = new FnfundReqSettingRelations().FNAttributeLookupEntityUsingFnlIdBdgSplit;

		/// <summary>CTor</summary>
		static StaticFnfundReqSettingRelations()
		{
		}
	}
}
