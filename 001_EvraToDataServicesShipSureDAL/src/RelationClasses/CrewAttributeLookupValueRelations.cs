namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAttributeLookupValue. </summary>
	public partial class CrewAttributeLookupValueRelations
	{
		/// <summary>CTor</summary>
		public CrewAttributeLookupValueRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAttributeLookupValueEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Only one relation is listed, the m:1 link to CrewAttribute, which is the parent of
			// each lookup value.
			toReturn.Add(this.CrewAttributeEntityUsingAttId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAttributeLookupValueEntity and CrewAttributeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewAttributeLookupValue.AttId - CrewAttribute.AttId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAttributeEntityUsingAttId
		{
			get
			{
				// ManyToOne with false marks this entity as the FK side; the navigator name is
				// singular because it points to one parent.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAttribute", false);
				// The CrewAttribute key is passed first even from this side, because the field
				// pair is always ordered PK then FK.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAttributeFields.AttId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAttributeLookupValueFields.AttId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAttributeEntity", false);
				// Inheritance flags are reversed from the 1:n relation: false for the PK entity,
				// true for this FK entity.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAttributeLookupValueEntity", true);
				return relation;
			}
		}

		/// <summary>Returns null always, this type doesn't have subtypings</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Returns null always, this type doesn't have supertypes</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static partial class StaticCrewAttributeLookupValueRelations
	{
		/// <summary>
		/// Built once from a new factory instance and shared; it must stay unchanged because sync
		/// code reuses it for every entity.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAttributeEntityUsingAttIdStatic = new CrewAttributeLookupValueRelations().CrewAttributeEntityUsingAttId;

		/// <summary>CTor</summary>
		static StaticCrewAttributeLookupValueRelations()
		{
		}
	}
}
