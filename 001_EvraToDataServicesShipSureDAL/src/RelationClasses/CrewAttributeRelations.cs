namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAttribute. </summary>
	public partial class CrewAttributeRelations
	{
		/// <summary>CTor</summary>
		public CrewAttributeRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAttributeEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The list holds three 1:n child relations followed by one m:1 parent relation;
			// callers that iterate all relations see them in this order.
			toReturn.Add(this.CrewAttributeLookupValueEntityUsingAttId);
			toReturn.Add(this.CrewAttributeValueEntityUsingAttId);
			toReturn.Add(this.CrewCLVesCrewListAttributeEntityUsingAttId);
			// The only m:1 relation here: each attribute belongs to one attribute type through
			// AtgId.
			toReturn.Add(this.CrewAttributeTypeEntityUsingAtgId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAttributeEntity and CrewAttributeLookupValueEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewAttribute.AttId - CrewAttributeLookupValue.AttId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAttributeLookupValueEntityUsingAttId
		{
			get
			{
				// The one side passes true and uses the plural navigator name for the collection
				// of lookup values.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAttributeLookupValues", true);
				// Field pair is PK then FK: CrewAttribute.AttId joins
				// CrewAttributeLookupValue.AttId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAttributeFields.AttId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAttributeLookupValueFields.AttId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAttributeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAttributeLookupValueEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAttributeEntity and CrewAttributeValueEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewAttribute.AttId - CrewAttributeValue.AttId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAttributeValueEntityUsingAttId
		{
			get
			{
				// Same AttId key as the lookup values relation, but it joins a different child
				// table, so both relations can be used side by side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAttributeValues", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAttributeFields.AttId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAttributeValueFields.AttId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAttributeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAttributeValueEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAttributeEntity and CrewCLVesCrewListAttributeEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewAttribute.AttId - CrewCLVesCrewListAttribute.AttId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewCLVesCrewListAttributeEntityUsingAttId
		{
			get
			{
				// Navigator name must match the collection property on the entity exactly, or the
				// mapping cannot bind it.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewCLVesCrewListAttributes", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAttributeFields.AttId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewCLVesCrewListAttributeFields.AttId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAttributeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCLVesCrewListAttributeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAttributeEntity and CrewAttributeTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewAttribute.AtgId - CrewAttributeType.AtgId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAttributeTypeEntityUsingAtgId
		{
			get
			{
				// Here CrewAttribute is the FK side, so the field pair starts with
				// CrewAttributeType.AtgId and the flag is false.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAttributeType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAttributeTypeFields.AtgId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAttributeFields.AtgId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAttributeTypeEntity", false);
				// True on this entity because it is the FK side of this relation, matching the
				// reversed flags of the 1:n side.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAttributeEntity", true);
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
	internal static partial class StaticCrewAttributeRelations
	{
		/// <summary>
		/// Each static field builds its own throwaway factory; the relations come back as separate
		/// objects, shared once built.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAttributeLookupValueEntityUsingAttIdStatic = new CrewAttributeRelations().CrewAttributeLookupValueEntityUsingAttId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAttributeValueEntityUsingAttIdStatic = new CrewAttributeRelations().CrewAttributeValueEntityUsingAttId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewCLVesCrewListAttributeEntityUsingAttIdStatic = new CrewAttributeRelations().CrewCLVesCrewListAttributeEntityUsingAttId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAttributeTypeEntityUsingAtgIdStatic = new CrewAttributeRelations().CrewAttributeTypeEntityUsingAtgId;

		/// <summary>CTor</summary>
		static StaticCrewAttributeRelations()
		{
		}
	}
}
