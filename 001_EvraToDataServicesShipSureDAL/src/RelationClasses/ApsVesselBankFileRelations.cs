using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ApsVesselBankFile. 
	/// </summary>
	public class ApsVesselBankFileRelations
	{
		/// <summary>CTor</summary>
		public ApsVesselBankFileRelations()
		{
		}

		/// <summary>Gets all relations of the ApsVesselBankFileEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Two of the three relations use the same foreign key field AbtId, so one bank file
			// row can join to both a template and a list item through one value.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ApsExportFileTemplateEntityUsingAbtId);
			toReturn.Add(this.ApsVesselDataEntityUsingAvdId);
			toReturn.Add(this.ApsListItemEntityUsingAbtId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ApsVesselBankFileEntity and ApsExportFileTemplateEntity over the m:1 relation they have, using the relation between the fields: ApsVesselBankFile.AbtId - ApsExportFileTemplate.AbtId</summary>
		public virtual IEntityRelation ApsExportFileTemplateEntityUsingAbtId
		{
			get
			{
				// False means the bank file holds the foreign key, so many bank files can point to
				// one export file template.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsExportFileTemplate", false);

				// ApsExportFileTemplate.AbtId is the primary key side, paired with the bank file's
				// AbtId.
				relation.AddEntityFieldPair(ApsExportFileTemplateFields.AbtId, ApsVesselBankFileFields.AbtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselBankFileEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsVesselBankFileEntity and ApsVesselDataEntity over the m:1 relation they have, using the relation between the fields: ApsVesselBankFile.AvdId - ApsVesselData.AvdId</summary>
		public virtual IEntityRelation ApsVesselDataEntityUsingAvdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsVesselData", false);

				// This is the inverse of ApsVesselDataRelations.ApsVesselBankFileEntityUsingAvdId;
				// both must use the same field pair for joins and syncing to agree.
				relation.AddEntityFieldPair(ApsVesselDataFields.AvdId, ApsVesselBankFileFields.AvdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselDataEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselBankFileEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsVesselBankFileEntity and ApsListItemEntity over the m:1 relation they have, using the relation between the fields: ApsVesselBankFile.AbtId - ApsListItem.AliId</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAbtId
		{
			get
			{
				// The property name says AbtId but the target is ApsListItem, whose key is AliId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsListItem", false);

				// ApsListItem.AliId is matched against the bank file's AbtId column, the same
				// column the template relation uses; with a value of 5, both the template with
				// AbtId 5 and the list item with AliId 5 join.
				relation.AddEntityFieldPair(ApsListItemFields.AliId, ApsVesselBankFileFields.AbtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselBankFileEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Returns a new IEntityRelation object which represents the relation of a subTypeEntity as targeted subType relation.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>
		/// Null in case of an error, otherwise a valid IEntityRelation instance
		/// <remarks>The method will determine the subtype relation automatically, and will return that IEntityRelation object.</remarks>
		/// </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no subtypes.
			return null;
		}

		/// <summary>Returns an IEntityRelation instance which represents the relation between this entity and its supertype, if an inheritance hierarchy is defined</summary>
		/// <returns>
		/// New IEntityRelation instance or null if this entity isn't in an hierarchy
		/// <remarks>The method will determine the supertype relation automatically, and will return that IEntityRelation object.</remarks>
		/// </returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsVesselBankFileRelations
	{
		/// <summary>
		/// Each static field is built from its own new relations object, so the three shared
		/// relations are separate instances.
		/// </summary>
		internal static readonly IEntityRelation ApsExportFileTemplateEntityUsingAbtIdStatic = new ApsVesselBankFileRelations().ApsExportFileTemplateEntityUsingAbtId;
		internal static readonly IEntityRelation ApsVesselDataEntityUsingAvdIdStatic = new ApsVesselBankFileRelations().ApsVesselDataEntityUsingAvdId;
		internal static readonly IEntityRelation ApsListItemEntityUsingAbtIdStatic = new ApsVesselBankFileRelations().ApsListItemEntityUsingAbtId;

		/// <summary>CTor</summary>
		static StaticApsVesselBankFileRelations()
		{
		}
	}
}
