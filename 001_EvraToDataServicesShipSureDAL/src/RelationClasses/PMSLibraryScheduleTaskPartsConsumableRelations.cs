using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PMSLibraryScheduleTaskPartsConsumable. </summary>
	public class PMSLibraryScheduleTaskPartsConsumableRelations
	{
		/// <summary>Returns all defined relations for the entity, using the relations past to this object. In case of m:n relations, the first relation is the one to the intermediate/bridge table.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each parts and consumable record for a schedule task links to a library part over
			// VivId and to a schedule task over PstId.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PmslibraryPartsConsumableEntityUsingVivId);
			toReturn.Add(this.PMSLibraryScheduleTaskEntityUsingPstId);
			return toReturn;
		}



		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskPartsConsumableEntity and PmslibraryPartsConsumableEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryScheduleTaskPartsConsumable.VivId - PmslibraryPartsConsumable.VivId</summary>
		public virtual IEntityRelation PmslibraryPartsConsumableEntityUsingVivId
		{
			get	
			{
				// The related entity name is spelled "PmslibraryPartsConsumable", with a
				// lower-case "library", and the inheritance lookup below must use that exact
				// spelling.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PmslibraryPartsConsumable", false);
				relation.AddEntityFieldPair(PmslibraryPartsConsumableFields.VivId, PMSLibraryScheduleTaskPartsConsumableFields.VivId);

				// This lookup string has to match the entity name exactly, including its casing,
				// for the inheritance information to be found.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PmslibraryPartsConsumableEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskPartsConsumableEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskPartsConsumableEntity and PMSLibraryScheduleTaskEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryScheduleTaskPartsConsumable.PstId - PMSLibraryScheduleTask.PstId</summary>
		public virtual IEntityRelation PMSLibraryScheduleTaskEntityUsingPstId
		{
			get	
			{
				// This is an m:1 relation to the schedule task over PstId, with the parts
				// consumable record as the foreign key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PMSLibraryScheduleTask", false);
				relation.AddEntityFieldPair(PMSLibraryScheduleTaskFields.PstId, PMSLibraryScheduleTaskPartsConsumableFields.PstId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskPartsConsumableEntity", true);
				return relation;
			}
		}
		/// <summary>Returns the subtype relation for the entity type specified (or null if not found). Only specialized generated entities have subtype relations.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, because no subtype relations are defined.
			return null;
		}
		
		/// <summary>Returns the supertype relation for this type (or null if none is found).</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		/// <summary>CTor</summary>
		public PMSLibraryScheduleTaskPartsConsumableRelations()
		{
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary> 
	internal static class StaticPMSLibraryScheduleTaskPartsConsumableRelations
	{
		/// <summary>
		/// These are cached relation instances that are reused internally for syncing.
		/// </summary>
		internal static readonly IEntityRelation PmslibraryPartsConsumableEntityUsingVivIdStatic = new PMSLibraryScheduleTaskPartsConsumableRelations().PmslibraryPartsConsumableEntityUsingVivId;
		internal static readonly IEntityRelation PMSLibraryScheduleTaskEntityUsingPstIdStatic = new PMSLibraryScheduleTaskPartsConsumableRelations().PMSLibraryScheduleTaskEntityUsingPstId;
	}
}
