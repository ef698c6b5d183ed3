namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: TradeType. </summary>
	public class TradeTypeRelations
	{
		/// <summary>CTor</summary>
		public TradeTypeRelations()
		{
		}

		/// <summary>Gets all relations of the TradeTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The only relation goes to VesselAttributeLookup through a field whose name differs
			// from the key it points to.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdCargoSpecification);
			return toReturn;
		}

		/// <summary>Returns the relation to the subtype with the name specified. This entity has no subtypes, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype. This entity has no supertype, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}



		/// <summary>Returns a new IEntityRelation object, between TradeTypeEntity and VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: TradeType.VlkIdCargoSpecification - VesselAttributeLookup.VlkId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkIdCargoSpecification
		{
			get
			{
				// ManyToOne: TradeType.VlkIdCargoSpecification refers to
				// VesselAttributeLookup.VlkId, so the lookup table is the primary-key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookup", false);
				// The PK field VlkId goes first even though this entity's field has a different
				// name; the pairing, not the names, sets the join.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.TradeTypeFields.VlkIdCargoSpecification);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TradeTypeEntity", true );
				return relation;
			}
		}

	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticTradeTypeRelations
	{
		/// <summary>
		/// Built once and reused, so it must not be changed.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkIdCargoSpecificationStatic = new TradeTypeRelations().VesselAttributeLookupEntityUsingVlkIdCargoSpecification;

		/// <summary>CTor</summary>
		static StaticTradeTypeRelations()
		{
		}
	}
}
