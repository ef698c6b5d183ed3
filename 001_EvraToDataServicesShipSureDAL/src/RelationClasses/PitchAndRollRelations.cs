namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PitchAndRoll. </summary>
	public class PitchAndRollRelations
	{
		/// <summary>CTor</summary>
		public PitchAndRollRelations()
		{
		}
	
		/// <summary>Gets all relations of the PitchAndRollEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			// Each call builds a fresh list, and every property read below builds a new relation
			// object, so callers may change what they get without touching the cached copies in
			// the static class.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.Pos24HrWeatherEntityUsingProId);
			toReturn.Add(this.PosPort24HrWeatherEntityUsingProId);
			toReturn.Add(this.PosseapassageEntityUsingSpaPitchRoll);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PitchAndRollEntity and Pos24HrWeatherEntity over the 1:n relation they have, using the relation between the fields: PitchAndRoll.ProId - Pos24HrWeather.ProId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation Pos24HrWeatherEntityUsingProId
		{
			get
			{
				// The third argument is true because this entity holds the primary key side; the
				// navigator name "Pos24HrWeathers" must match the collection property on the
				// entity or the mapper cannot fill it.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Pos24HrWeathers", true);
				// The order of the pair is always primary key field first, then foreign key field;
				// swapping them reverses the direction of the join.
				relation.AddEntityFieldPair(HelperClasses.PitchAndRollFields.ProId, HelperClasses.Pos24HrWeatherFields.ProId);
				// Inheritance info is looked up by entity name string, so renaming an entity class
				// without updating this string breaks the lookup.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PitchAndRollEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("Pos24HrWeatherEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PitchAndRollEntity and PosPort24HrWeatherEntity over the 1:n relation they have, using the relation between the fields: PitchAndRoll.ProId - PosPort24HrWeather.ProId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosPort24HrWeatherEntityUsingProId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosPort24HrWeathers", true);
				relation.AddEntityFieldPair(HelperClasses.PitchAndRollFields.ProId, HelperClasses.PosPort24HrWeatherFields.ProId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PitchAndRollEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosPort24HrWeatherEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PitchAndRollEntity and PosseapassageEntity over the 1:n relation they have, using the relation between the fields: PitchAndRoll.ProId - Posseapassage.SpaPitchRoll</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosseapassageEntityUsingSpaPitchRoll
		{
			get
			{
				// The foreign key field here is SpaPitchRoll rather than ProId, so the field names
				// on the two sides need not match; only their values must.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Posseapassages", true);
				relation.AddEntityFieldPair(HelperClasses.PitchAndRollFields.ProId, HelperClasses.PosseapassageFields.SpaPitchRoll);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PitchAndRollEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", false);
				return relation;
			}
		}
	
		/// <summary>Returns an extra relation defined by the user, using the name of the other PK 'sided' entity class, which supports inheritance.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null: no subtype relations are defined for this entity.
			return null;
		}
	
		/// <summary>Returns the IEntityRelation which forms an update loop with this relation if it exists.</summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation with the loop relation or NULL if it doesn't exist.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPitchAndRollRelations
	{
		/// <summary>
		/// Built once per type load and shared; these instances are used for syncing, so they must
		/// not be changed after creation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation Pos24HrWeatherEntityUsingProIdStatic = new PitchAndRollRelations().Pos24HrWeatherEntityUsingProId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosPort24HrWeatherEntityUsingProIdStatic = new PitchAndRollRelations().PosPort24HrWeatherEntityUsingProId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosseapassageEntityUsingSpaPitchRollStatic = new PitchAndRollRelations().PosseapassageEntityUsingSpaPitchRoll;

		/// <summary>CTor</summary>
		static StaticPitchAndRollRelations()
		{
		}
	}
}
