namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: PpmComponentType. 
	/// </summary>
	public class PpmComponentTypeRelations
	{
		/// <summary>CTor</summary>
		public PpmComponentTypeRelations()
		{
		}
	
		/// <summary>Gets all relations of the PpmComponentTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is new on each call and holds only the m:1 link to ParticularType.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.ParticularTypeEntityUsingPptId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PpmComponentTypeEntity and ParticularTypeEntity over the m:1 relation they have, using the relation between the fields: PpmComponentType.PptId - ParticularType.PptId (m:1).</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ParticularTypeEntityUsingPptId
		{
			get
			{
				// "ParticularType" is the mapped field name on this entity; false says this end is
				// not the primary-key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ParticularType", false);
				// The PK field (ParticularType.PptId) must come before the FK field
				// (PpmComponentType.PptId).
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ParticularTypeFields.PptId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmComponentTypeFields.PptId);
				// The PK-side flag is false here and true for the FK side, the reverse of the
				// one-to-many relations elsewhere.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParticularTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmComponentTypeEntity", true);
				return relation;
			}
		}
	
		#endregion

		/// <summary>Returns a new IEntityRelation object, which represents the relation to a sub type</summary>
		/// <param name="subTypeEntityName">the type name of the subtype of this entity to project to</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist for this entity, so null is returned for any name.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, which represents the relation to the super type</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmComponentTypeRelations 
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ParticularTypeEntityUsingPptIdStatic;

		/// <summary>CTor</summary>
		static StaticPpmComponentTypeRelations()
		{
			// The shared instance is created once when the static class is first used.
			ParticularTypeEntityUsingPptIdStatic = new PpmComponentTypeRelations().ParticularTypeEntityUsingPptId;

		}
	}
}
