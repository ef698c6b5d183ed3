namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAttributeType. </summary>
	public partial class CrewAttributeTypeRelations
	{
		/// <summary>CTor</summary>
		public CrewAttributeTypeRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAttributeTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Inverse of the m:1 relation on CrewAttribute through AtgId; both ends must name the
			// same field pair.
			toReturn.Add(this.CrewAttributeEntityUsingAtgId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAttributeTypeEntity and CrewAttributeEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewAttributeType.AtgId - CrewAttribute.AtgId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAttributeEntityUsingAtgId
		{
			get
			{
				// One type owns many attributes; true marks this as the PK side and the navigator
				// name is plural.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAttributes", true);
				// PK field first, then FK: CrewAttributeType.AtgId joins CrewAttribute.AtgId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAttributeTypeFields.AtgId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAttributeFields.AtgId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAttributeTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAttributeEntity", false);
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
	internal static partial class StaticCrewAttributeTypeRelations
	{
		/// <summary>
		/// Created once at type initialization and reused for syncing; shared by every caller, so
		/// it must not be changed.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAttributeEntityUsingAtgIdStatic = new CrewAttributeTypeRelations().CrewAttributeEntityUsingAtgId;

		/// <summary>CTor</summary>
		static StaticCrewAttributeTypeRelations()
		{
		}
	}
}
