namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Class which holds the static definition of all relations the <see cref="PpmAlternativePartNumberEntity"/> instances can have.</summary>
	public class PpmAlternativePartNumberRelations
	{
		/// <summary>Returns all available relations the <see cref="PpmAlternativePartNumberEntity"/> instances can have.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Both relations are m:1, so the alternative part number holds both foreign keys.
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaId);
			toReturn.Add(this.VesInventoryEntityUsingVivId);
			return toReturn;
		}




		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between <see cref="PpmAlternativePartNumberEntity"/> and <see cref="PpmAttributeLookupEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// PpmAlternativePartNumber.MlaId - PpmAttributeLookup.MlaId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaId
		{
			get
			{
				// False marks the alternative part number as the foreign key side;
				// PpmAttributeLookup is the navigator name on it.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				// Lookup's MlaId is the primary key and is listed first, before the part number's
				// MlaId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAlternativePartNumberFields.MlaId);
				// Inheritance flags mirror the constructor flag: false for the lookup side, true
				// for the part number side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAlternativePartNumberEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="PpmAlternativePartNumberEntity"/> and <see cref="VesInventoryEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// PpmAlternativePartNumber.VivId - VesInventory.VivId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingVivId
		{
			get
			{
				// Second m:1, to the vessel inventory item; VesInventory is the navigator on the
				// part number.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesInventory", false);
				// Primary key first: inventory VivId, then the part number's VivId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryFields.VivId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAlternativePartNumberFields.VivId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAlternativePartNumberEntity", true);
				return relation;
			}
		}
		#endregion

		#region Custom Relation code
		/// <summary>Returns the possible relation to the sub-type entity with the name passed in (if available)</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>Specific relation or null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null; no subtypes.
			return null;
		}

		/// <summary>Returns the possible relation to the super-type entity of this entity (if available)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmAlternativePartNumberRelations
	{
		/// <summary>
		/// Shared relation instances, created once at type initialisation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdStatic = new PpmAlternativePartNumberRelations().PpmAttributeLookupEntityUsingMlaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingVivIdStatic = new PpmAlternativePartNumberRelations().VesInventoryEntityUsingVivId;
	}
}
