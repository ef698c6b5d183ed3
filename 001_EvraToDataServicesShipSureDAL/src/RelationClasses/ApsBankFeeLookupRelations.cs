using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ApsBankFeeLookup. </summary>
	public partial class ApsBankFeeLookupRelations
	{
		/// <summary>CTor</summary>
		public ApsBankFeeLookupRelations()
		{
		}

		/// <summary>Gets all relations of the ApsBankFeeLookupEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The only link is the m:1 relation to the export file template.
			var relations = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.ApsExportFileTemplateEntityUsingAbtId);
			return relations;
		}

		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ApsBankFeeLookupEntity and ApsExportFileTemplateEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsBankFeeLookup.AbtId - ApsExportFileTemplate.AbtId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsExportFileTemplateEntityUsingAbtId
		{
			get
			{
				// Many fee lookups can share one export file template. The lookup entity holds the
				// AbtId foreign key.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsExportFileTemplate", false);
				// Both sides use the field name AbtId. The template's field goes first because it
				// is the PK side.
				relation.AddEntityFieldPair(ApsExportFileTemplateFields.AbtId, ApsBankFeeLookupFields.AbtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsBankFeeLookupEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Returns the relation to the given sub-type of this entity ApsBankFeeLookupEntity in a hierarchy.
		/// </summary>
		/// <param name="subTypeEntityName">Name of the subtype entity which is at the end edge of the path of the subtypes which will be prefetched.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null because there is no subtype hierarchy.
			return null;
		}

		/// <summary>Returns the relation to the super-type of this entity ApsBankFeeLookupEntity in the hierarchy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsBankFeeLookupRelations
	{
		/// <summary>
		/// This is built once and then shared by every caller.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsExportFileTemplateEntityUsingAbtIdStatic = new ApsBankFeeLookupRelations().ApsExportFileTemplateEntityUsingAbtId;

		/// <summary>CTor</summary>
		static StaticApsBankFeeLookupRelations()
		{
		}
	}
}
