namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Class which holds the static definition of all relations the <see cref="PosWaveEntity"/> instances can have.</summary>
	public class PosWaveRelations
	{
		/// <summary>Returns all available relations the <see cref="PosWaveEntity"/> instances can have.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list of fresh relation objects; seven entries, two each for
			// port events and sea passages.
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.Pos24HrWeatherEntityUsingWavId);
			toReturn.Add(this.PosPort24HrWeatherEntityUsingWavId);
			toReturn.Add(this.PosporteventEntityUsingWavIdWaveDir);
			toReturn.Add(this.PosporteventEntityUsingPsfSeaState);
			toReturn.Add(this.PosseapassageEntityUsingSpaWaveDir);
			toReturn.Add(this.PosseapassageEntityUsingSpaSeaState);
			toReturn.Add(this.VesPerformanceEntityUsingWavId);
			return toReturn;
		}




		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between <see cref="PosWaveEntity"/> and <see cref="Pos24HrWeatherEntity"/> over the 1:n relation they have, using the relation between the fields:
		/// PosWave.WavId - Pos24HrWeather.WavId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation Pos24HrWeatherEntityUsingWavId
		{
			get
			{
				// Every relation here is 1:n from the wave table, so PosWave is always the primary
				// key side and the flag is always true.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Pos24HrWeathers", true);
				// The wave id is paired with a column of the same name on the weather rows.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosWaveFields.WavId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.Pos24HrWeatherFields.WavId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosWaveEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("Pos24HrWeatherEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="PosWaveEntity"/> and <see cref="PosPort24HrWeatherEntity"/> over the 1:n relation they have, using the relation between the fields:
		/// PosWave.WavId - PosPort24HrWeather.WavId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosPort24HrWeatherEntityUsingWavId
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosPort24HrWeathers", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosWaveFields.WavId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosPort24HrWeatherFields.WavId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosWaveEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosPort24HrWeatherEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="PosWaveEntity"/> and <see cref="PosporteventEntity"/> over the 1:n relation they have, using the relation between the fields:
		/// PosWave.WavId - Posportevent.WavIdWaveDir
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosporteventEntityUsingWavIdWaveDir
		{
			get
			{
				// Port events refer to the wave table twice, through WavIdWaveDir here and
				// PsfSeaState below, so each reference needs its own relation.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Posportevents", true);
				// The foreign key column name differs from WavId, so the join goes on WavIdWaveDir
				// rather than a same-named column.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosWaveFields.WavId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.WavIdWaveDir);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosWaveEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="PosWaveEntity"/> and <see cref="PosporteventEntity"/> over the 1:n relation they have, using the relation between the fields:
		/// PosWave.WavId - Posportevent.PsfSeaState
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosporteventEntityUsingPsfSeaState
		{
			get
			{
				// The trailing underscore keeps this navigator name distinct from "Posportevents"
				// used by the wave direction relation; two navigators on one entity cannot share a
				// name.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Posportevents_", true);
				// Same primary key field as the wave direction relation, but matched against
				// PsfSeaState, so the joins select different wave rows.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosWaveFields.WavId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PsfSeaState);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosWaveEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="PosWaveEntity"/> and <see cref="PosseapassageEntity"/> over the 1:n relation they have, using the relation between the fields:
		/// PosWave.WavId - Posseapassage.SpaWaveDir
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosseapassageEntityUsingSpaWaveDir
		{
			get
			{
				// Sea passages also refer to the wave table twice; this one uses the wave
				// direction column.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Posseapassages", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosWaveFields.WavId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosseapassageFields.SpaWaveDir);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosWaveEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="PosWaveEntity"/> and <see cref="PosseapassageEntity"/> over the 1:n relation they have, using the relation between the fields:
		/// PosWave.WavId - Posseapassage.SpaSeaState
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosseapassageEntityUsingSpaSeaState
		{
			get
			{
				// Underscore suffix again separates this navigator from "Posseapassages" used for
				// the wave direction relation.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Posseapassages_", true);
				// Pairs the wave id with the sea state column, not the wave direction column.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosWaveFields.WavId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosseapassageFields.SpaSeaState);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosWaveEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="PosWaveEntity"/> and <see cref="VesPerformanceEntity"/> over the 1:n relation they have, using the relation between the fields:
		/// PosWave.WavId - VesPerformance.WavId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesPerformanceEntityUsingWavId
		{
			get
			{
				// Performance rows use a same-named WavId foreign key, like the weather tables.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesPerformances", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosWaveFields.WavId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesPerformanceFields.WavId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosWaveEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEntity", false);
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
			// Always null; the wave entity has no subtypes in these relations.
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
	internal static class StaticPosWaveRelations
	{
		/// <summary>
		/// One shared instance per relation, created when the static class first initialises and
		/// never replaced since the fields are readonly.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation Pos24HrWeatherEntityUsingWavIdStatic = new PosWaveRelations().Pos24HrWeatherEntityUsingWavId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosPort24HrWeatherEntityUsingWavIdStatic = new PosWaveRelations().PosPort24HrWeatherEntityUsingWavId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosporteventEntityUsingWavIdWaveDirStatic = new PosWaveRelations().PosporteventEntityUsingWavIdWaveDir;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosporteventEntityUsingPsfSeaStateStatic = new PosWaveRelations().PosporteventEntityUsingPsfSeaState;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosseapassageEntityUsingSpaWaveDirStatic = new PosWaveRelations().PosseapassageEntityUsingSpaWaveDir;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosseapassageEntityUsingSpaSeaStateStatic = new PosWaveRelations().PosseapassageEntityUsingSpaSeaState;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesPerformanceEntityUsingWavIdStatic = new PosWaveRelations().VesPerformanceEntityUsingWavId;
	}
}
