using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to expose all possible relations for entity 'ApsEmailTemplateEntity'.</summary>
	public class ApsEmailTemplateRelations
	{
		/// <summary>CTor</summary>
		public ApsEmailTemplateRelations()
		{
		}

		/// <summary>Gets all relations of the ApsEmailTemplateEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			var toReturn = new List<IEntityRelation>();
			// This is the only relation of the template entity, a link to one list item.
			toReturn.Add(this.ApsListItemEntityUsingAliIdEmailTemplate);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ApsEmailTemplateEntity and ApsListItemEntity over the m:1 relation they have, using the relation between the fields: ApsEmailTemplate.AliIdEmailTemplate - ApsListItem.AliId</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdEmailTemplate
		{
			get
			{
				// The navigator name "ApsListItem" is unique only within this entity. Export file
				// mapping uses the same name for a different field.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsListItem", false);
				// The PK comes first in the pair, so ApsListItem.AliId goes first even though the
				// template holds the FK.
				relation.AddEntityFieldPair(ApsListItemFields.AliId, ApsEmailTemplateFields.AliIdEmailTemplate);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsEmailTemplateEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsEmailTemplateRelations
	{
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdEmailTemplateStatic = new ApsEmailTemplateRelations().ApsListItemEntityUsingAliIdEmailTemplate;

		/// <summary>CTor</summary>
		static StaticApsEmailTemplateRelations()
		{
		}
	}
}
