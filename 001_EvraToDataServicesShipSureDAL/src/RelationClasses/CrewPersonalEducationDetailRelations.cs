namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewPersonalEducationDetail. </summary>
	public class CrewPersonalEducationDetailRelations
	{
		/// <summary>CTor</summary>
		public CrewPersonalEducationDetailRelations()
		{
		}

		/// <summary>Gets all relations of the CrewPersonalEducationDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			// A new list is built on every call, so a caller may add to it or remove from it
			// without touching any shared state.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// This is the only relation of this entity, so the list always holds exactly one
			// element.
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			// Each element is a fresh relation object taken from the property getter, not the
			// cached static instance.
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between CrewPersonalEducationDetailEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPersonalEducationDetail.CrwId - CrewPersonalDetail.CrwId (m:1)
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			// Every read builds a new relation object. Code that reads this often should use the
			// matching field in StaticCrewPersonalEducationDetailRelations, which builds it once.
			get
			{
				// The relation is declared many-to-one from the education detail to the personal
				// detail, so many education rows can point at one CrwId.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// The primary-key field goes first and the foreign-key field second. Swapping the
				// two would turn the join direction around.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalEducationDetailFields.CrwId);
				// The PK side asks for inheritance info with false and the FK side asks with true.
				// Keep this pairing the same as in the other relations of this library.
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalEducationDetailEntity", true);
				// The object is returned without being kept, so a change made by one caller is
				// never seen by another.
				return relation;
			}
		}

		/// <summary>
		/// Returns a new IEntityRelation object which represents the sub type / type-of relation to the given subTypeEntityName.
		/// </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>if the passed in subtype is a known subtype of the type represented by this class, the IEntityRelation for it, otherwise null</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// CrewPersonalEducationDetail has no subtypes, so this returns null for every name,
			// including null or empty.
			return null;
		}

		/// <summary>
		/// Returns a new IEntityRelation object which represents the relation to the super type / base type.
		/// </summary>
		/// <returns>IEntityRelation instance if there is a super/base type for this type, otherwise null.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so callers must handle a null result.
			return null;
		}
		#endregion
	}
	
	/// <summary>Used to cache all statics Relation collections instances in this library, to avoid constant recreation of these static elements by user code.</summary>
	internal static class StaticCrewPersonalEducationDetailRelations
	{
		/// <summary>
		/// This empty static constructor has the same purpose as in the other static relation
		/// holders: it makes the field below be built on first access to this class.
		/// </summary>
		static StaticCrewPersonalEducationDetailRelations()
		{
		}

		/// <summary>Relation static accessor container class for CrewPersonalEducationDetail.CrwId - CrewPersonalDetail.CrwId (m:1)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewPersonalEducationDetailRelations().CrewPersonalDetailEntityUsingCrwId;
	}
}
