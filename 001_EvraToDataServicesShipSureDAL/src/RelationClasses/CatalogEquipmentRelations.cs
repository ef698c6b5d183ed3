namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CatalogEquipment. </summary>
	public class CatalogEquipmentRelations
	{
		/// <summary>CTor</summary>
		public CatalogEquipmentRelations()
		{
		}

		/// <summary>Gets all relations of the CatalogEquipmentEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Equipment rows point to both a catalogue header and a vessel particulars record.
			toReturn.Add(this.CatalogHeaderEntityUsingCatId);
			toReturn.Add(this.VesparticularEntityUsingPtrId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CatalogEquipmentEntity and CatalogHeaderEntity over the m:1 relation they have, using the relation between the fields:
		/// CatalogEquipment.CatId - CatalogHeader.CatId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogHeaderEntityUsingCatId
		{
			get
			{
				// "CatalogHeader" is the single-valued member name on the equipment entity, and
				// false marks equipment as the foreign key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CatalogHeader", false);
				// The header's CatId comes first as the primary key; the equipment's CatId is the
				// foreign key.
				relation.AddEntityFieldPair(HelperClasses.CatalogHeaderFields.CatId, HelperClasses.CatalogEquipmentFields.CatId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogEquipmentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CatalogEquipmentEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields:
		/// CatalogEquipment.PtrId - Vesparticular.PtrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				// This link is many-to-one, so several equipment rows can share one Vesparticular
				// record through PtrId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vesparticular", false);
				// PtrId has the same name on both sides, and the Vesparticular field is listed
				// first as the primary key.
				relation.AddEntityFieldPair(HelperClasses.VesparticularFields.PtrId, HelperClasses.CatalogEquipmentFields.PtrId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogEquipmentEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation to the given subtype; this entity has none.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the relation to the supertype; this entity has none.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCatalogEquipmentRelations
	{
		/// <summary>
		/// Built once on first use and reused afterward instead of a new relation per join.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogHeaderEntityUsingCatIdStatic = new CatalogEquipmentRelations().CatalogHeaderEntityUsingCatId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrIdStatic = new CatalogEquipmentRelations().VesparticularEntityUsingPtrId;

		/// <summary>CTor</summary>
		static StaticCatalogEquipmentRelations()
		{
		}
	}
}
