using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ApsBankFileLookup. </summary>
	public partial class ApsBankFileLookupRelations
	{
		/// <summary>CTor</summary>
		public ApsBankFileLookupRelations()
		{
		}

		/// <summary>Gets all relations of the ApsBankFileLookupEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The only link is the m:1 relation to the export file mapping.
			var relations = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.ApsExportFileMappingEntityUsingAfmId);
			return relations;
		}

		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ApsBankFileLookupEntity and ApsExportFileMappingEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsBankFileLookup.AfmId - ApsExportFileMapping.AfmId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsExportFileMappingEntityUsingAfmId
		{
			get
			{
				// Many bank file lookups point to one export file mapping through AfmId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsExportFileMapping", false);
				// The field name AfmId is the same on both sides. The mapping's field goes first
				// as the PK side.
				relation.AddEntityFieldPair(ApsExportFileMappingFields.AfmId, ApsBankFileLookupFields.AfmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileMappingEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsBankFileLookupEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Returns the relation to the given sub-type of this entity ApsBankFileLookupEntity in a hierarchy.
		/// </summary>
		/// <param name="subTypeEntityName">Name of the subtype entity which is at the end edge of the path of the subtypes which will be prefetched.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null because there is no subtype hierarchy.
			return null;
		}

		/// <summary>Returns the relation to the super-type of this entity ApsBankFileLookupEntity in the hierarchy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsBankFileLookupRelations
	{
		/// <summary>
		/// This is built once and then shared by every caller.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsExportFileMappingEntityUsingAfmIdStatic = new ApsBankFileLookupRelations().ApsExportFileMappingEntityUsingAfmId;

		/// <summary>CTor</summary>
		static StaticApsBankFileLookupRelations()
		{
		}
	}
}
