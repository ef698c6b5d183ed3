using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ApsReportAttribute. </summary>
	public class ApsReportAttributeRelations
	{
		/// <summary>Returns all defined relations in this factory.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each attribute points to one report and to one list item; both relations are n:1
			// from this side.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ApsReportEntityUsingArpIdReport);
			toReturn.Add(this.ApsListItemEntityUsingAliIdReportAttribute);
			return toReturn;
		}

#region Class Property Declarations
		/// <summary>Returns the relation object which relates the ApsReportAttribute Entity to the ApsReport Entity using a n:1 relation.</summary>
		public virtual IEntityRelation ApsReportEntityUsingArpIdReport
		{
			get
			{
				// False puts this entity on the FK side. It mirrors the 1:n "ApsReportAttributes"
				// relation that ApsReportRelations defines over the same field pair.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "ApsReport", false);
				toReturn.AddEntityFieldPair(ApsReportFields.ArpId, ApsReportAttributeFields.ArpIdReport);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsReportEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsReportAttributeEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object which relates the ApsReportAttribute Entity to the ApsListItem Entity using a n:1 relation.</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdReportAttribute
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "ApsListItem", false);
				// AliIdReportAttribute holds the list item that this attribute refers to.
				toReturn.AddEntityFieldPair(ApsListItemFields.AliId, ApsReportAttributeFields.AliIdReportAttribute);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsReportAttributeEntity", true);
				return toReturn;
			}
		}
#endregion

		/// <summary>Returns the relation to the given subtype entity; this entity has none.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype entity; this entity has none.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsReportAttributeRelations
	{
		/// <summary>
		/// Static copies are built once, when the class is first used, and shared across all
		/// syncing.
		/// </summary>
		internal static readonly IEntityRelation ApsReportEntityUsingArpIdReportStatic = new ApsReportAttributeRelations().ApsReportEntityUsingArpIdReport;
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdReportAttributeStatic = new ApsReportAttributeRelations().ApsListItemEntityUsingAliIdReportAttribute;
	}
}
