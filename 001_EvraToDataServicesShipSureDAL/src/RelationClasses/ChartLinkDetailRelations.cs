///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.7.1
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ChartLinkDetail. </summary>
	public class ChartLinkDetailRelations
	{
		/// <summary>CTor</summary>
		public ChartLinkDetailRelations()
		{
		}

		/// <summary>Gets all relations of the ChartLinkDetailEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on every call, so callers may add or remove entries without
			// touching any shared state.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AccountMasterEntityUsingAccId);
			toReturn.Add(this.ClientChartHeaderEntityUsingClhId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ChartLinkDetailEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// ChartLinkDetail.AccId - AccountMaster.AccId
		/// </summary>
		public virtual IEntityRelation AccountMasterEntityUsingAccId
		{
			get
			{
				// Each get builds a fresh relation object; reuse across threads or queries goes
				// through the static copies below instead.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				// Pair order is primary key side first, foreign key side second; swapping them
				// would turn the join direction around.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, ChartLinkDetailFields.AccId);
				// The second argument is false on the primary key side and true on the foreign key
				// side, matching how each side of this m:1 relation is flagged.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartLinkDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ChartLinkDetailEntity and ClientChartHeaderEntity over the m:1 relation they have, using the relation between the fields:
		/// ChartLinkDetail.ClhId - ClientChartHeader.ClhId
		/// </summary>
		public virtual IEntityRelation ClientChartHeaderEntityUsingClhId
		{
			get
			{
				// The string names the navigator on ChartLinkDetail that this relation feeds, so
				// it must match that property name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ClientChartHeader", false);
				relation.AddEntityFieldPair(ClientChartHeaderFields.ClhId, ChartLinkDetailFields.ClhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ClientChartHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartLinkDetailEntity", true);
				return relation;
			}
		}
					
		/// <summary>Returns the relation object to the specified sub type entity using the subTypeEntityName specified. This entity has no sub types, so null is returned.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The name passed in is ignored, so any value, null included, yields null.
			return null;
		}

		/// <summary>Returns the relation object to the super type.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}


	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticChartLinkDetailRelations
	{
		/// <summary>
		/// Each static field is created once, when the class is first touched, and shared from then
		/// on; callers should not change it.
		/// </summary>
		internal static readonly IEntityRelation AccountMasterEntityUsingAccIdStatic = new ChartLinkDetailRelations().AccountMasterEntityUsingAccId;
		internal static readonly IEntityRelation ClientChartHeaderEntityUsingClhIdStatic = new ChartLinkDetailRelations().ClientChartHeaderEntityUsingClhId;

		/// <summary>CTor</summary>
		static StaticChartLinkDetailRelations()
		{
		}
	}
}
