namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselDirection. </summary>
	public class VesselDirectionRelations
	{
		/// <summary>CTor</summary>
		public VesselDirectionRelations()
		{
		}

		/// <summary>Gets all relations of the VesselDirectionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A fresh list is built on every call, so callers may change it without affecting
			// later calls or the static copies.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The list holds one entry for each relation property below, twelve in all, all
			// one-to-many from VesselDirection.PdrId.
			toReturn.Add(this.Pos24HrWeatherEntityUsingPdrIdSwellDirection);
			toReturn.Add(this.PosPort24HrWeatherEntityUsingPdrIdSwellDirection);
			toReturn.Add(this.PosporteventEntityUsingPdrIdSwellDir);
			toReturn.Add(this.PosporteventEntityUsingPdrIdWindDir);
			toReturn.Add(this.PosporteventEntityUsingPdrIdCurrent);
			toReturn.Add(this.PosporteventEntityUsingPsfSeaDir);
			toReturn.Add(this.PosseapassageEntityUsingSpaSwellDir);
			toReturn.Add(this.PosseapassageEntityUsingSpaCurrent);
			toReturn.Add(this.PosseapassageEntityUsingSpaTrueWindDir);
			toReturn.Add(this.PosseapassageEntityUsingSpaSeaDir);
			toReturn.Add(this.PosseapassageEntityUsingSpaWindDir);
			toReturn.Add(this.VesPerformanceEntityUsingPdrId);
			return toReturn;		
		}

		/// <summary>Returns the relation object required to navigate from VesselDirectionEntity to Pos24HrWeatherEntity over the 1:n relation they have, using the relation between the fields: VesselDirection.PdrId - Pos24HrWeather.PdrIdSwellDirection</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation Pos24HrWeatherEntityUsingPdrIdSwellDirection
		{
			// Every read of a relation property builds a new EntityRelation object, so two reads
			// never return the same instance.
			get
			{
				// The third argument is true here because VesselDirection is the primary key side
				// of this one-to-many relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Pos24HrWeathers", true);

				// The VesselDirection field is the first (primary key) argument and the related
				// field is the second, matching OneToMany with the PK side as start.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselDirectionFields.PdrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.Pos24HrWeatherFields.PdrIdSwellDirection);
 #pragma warning disable 618
				// True marks VesselDirection as the entity the relation starts from and false
				// marks the foreign key side, matching the constructor's true.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDirectionEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("Pos24HrWeatherEntity", false);
 #pragma warning restore 618
				return relation;
			}
		}
		
		/// <summary>Returns the relation object required to navigate from VesselDirectionEntity to PosPort24HrWeatherEntity over the 1:n relation they have, using the relation between the fields: VesselDirection.PdrId - PosPort24HrWeather.PdrIdSwellDirection</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosPort24HrWeatherEntityUsingPdrIdSwellDirection
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosPort24HrWeathers", true);

				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselDirectionFields.PdrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosPort24HrWeatherFields.PdrIdSwellDirection);
 #pragma warning disable 618
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDirectionEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosPort24HrWeatherEntity", false);
 #pragma warning restore 618
				return relation;
			}
		}
		
		/// <summary>Returns the relation object required to navigate from VesselDirectionEntity to PosporteventEntity over the 1:n relation they have, using the relation between the fields: VesselDirection.PdrId - Posportevent.PdrIdSwellDir</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosporteventEntityUsingPdrIdSwellDir
		{
			get
			{
				// The mapped name "Posportevents" is used by the PdrIdSwellDir relation; the other
				// Posportevent relations add underscores so each name stays distinct.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Posportevents", true);

				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselDirectionFields.PdrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PdrIdSwellDir);
 #pragma warning disable 618
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDirectionEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", false);
 #pragma warning restore 618
				return relation;
			}
		}
		
		/// <summary>Returns the relation object required to navigate from VesselDirectionEntity to PosporteventEntity over the 1:n relation they have, using the relation between the fields: VesselDirection.PdrId - Posportevent.PdrIdWindDir</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosporteventEntityUsingPdrIdWindDir
		{
			get
			{
				// The trailing underscore keeps this name apart from "Posportevents", because both
				// relations point at the same entity type.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Posportevents_", true);

				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselDirectionFields.PdrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PdrIdWindDir);
 #pragma warning disable 618
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDirectionEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", false);
 #pragma warning restore 618
				return relation;
			}
		}
		
		/// <summary>Returns the relation object required to navigate from VesselDirectionEntity to PosporteventEntity over the 1:n relation they have, using the relation between the fields: VesselDirection.PdrId - Posportevent.PdrIdCurrent</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosporteventEntityUsingPdrIdCurrent
		{
			get
			{
				// Two underscores separate the PdrIdCurrent relation from the swell and wind
				// relations to the same entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Posportevents__", true);

				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselDirectionFields.PdrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PdrIdCurrent);
 #pragma warning disable 618
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDirectionEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", false);
 #pragma warning restore 618
				return relation;
			}
		}
		
		/// <summary>Returns the relation object required to navigate from VesselDirectionEntity to PosporteventEntity over the 1:n relation they have, using the relation between the fields: VesselDirection.PdrId - Posportevent.PsfSeaDir</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosporteventEntityUsingPsfSeaDir
		{
			get
			{
				// Three underscores separate the PsfSeaDir relation, the fourth link from
				// VesselDirection to Posportevent.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Posportevents___", true);

				// The field name has a Psf prefix, unlike the other Posportevent link fields, but
				// it still pairs with VesselDirection.PdrId.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselDirectionFields.PdrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PsfSeaDir);
 #pragma warning disable 618
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDirectionEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", false);
 #pragma warning restore 618
				return relation;
			}
		}
		
		/// <summary>Returns the relation object required to navigate from VesselDirectionEntity to PosseapassageEntity over the 1:n relation they have, using the relation between the fields: VesselDirection.PdrId - Posseapassage.SpaSwellDir</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosseapassageEntityUsingSpaSwellDir
		{
			get
			{
				// This is the first of five links to Posseapassage; the others are named with
				// underscores or a trailing 1 so each name is unique.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Posseapassages", true);

				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselDirectionFields.PdrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosseapassageFields.SpaSwellDir);
 #pragma warning disable 618
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDirectionEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", false);
 #pragma warning restore 618
				return relation;
			}
		}
		
		/// <summary>Returns the relation object required to navigate from VesselDirectionEntity to PosseapassageEntity over the 1:n relation they have, using the relation between the fields: VesselDirection.PdrId - Posseapassage.SpaCurrent</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosseapassageEntityUsingSpaCurrent
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Posseapassages_", true);

				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselDirectionFields.PdrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosseapassageFields.SpaCurrent);
 #pragma warning disable 618
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDirectionEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", false);
 #pragma warning restore 618
				return relation;
			}
		}
		
		/// <summary>Returns the relation object required to navigate from VesselDirectionEntity to PosseapassageEntity over the 1:n relation they have, using the relation between the fields: VesselDirection.PdrId - Posseapassage.SpaTrueWindDir</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosseapassageEntityUsingSpaTrueWindDir
		{
			get
			{
				// Two underscores separate the SpaTrueWindDir relation from SpaWindDir, which is a
				// separate field on the same entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Posseapassages__", true);

				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselDirectionFields.PdrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosseapassageFields.SpaTrueWindDir);
 #pragma warning disable 618
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDirectionEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", false);
 #pragma warning restore 618
				return relation;
			}
		}
		
		/// <summary>Returns the relation object required to navigate from VesselDirectionEntity to PosseapassageEntity over the 1:n relation they have, using the relation between the fields: VesselDirection.PdrId - Posseapassage.SpaSeaDir</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosseapassageEntityUsingSpaSeaDir
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Posseapassages___", true);

				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselDirectionFields.PdrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosseapassageFields.SpaSeaDir);
 #pragma warning disable 618
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDirectionEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", false);
 #pragma warning restore 618
				return relation;
			}
		}
		
		/// <summary>Returns the relation object required to navigate from VesselDirectionEntity to PosseapassageEntity over the 1:n relation they have, using the relation between the fields: VesselDirection.PdrId - Posseapassage.SpaWindDir</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosseapassageEntityUsingSpaWindDir
		{
			get
			{
				// This fifth link uses the suffix "1" rather than four underscores; any code that
				// looks the relation up by name must use this exact string.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Posseapassages1", true);

				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselDirectionFields.PdrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosseapassageFields.SpaWindDir);
 #pragma warning disable 618
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDirectionEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", false);
 #pragma warning restore 618
				return relation;
			}
		}
		
		/// <summary>Returns the relation object required to navigate from VesselDirectionEntity to VesPerformanceEntity over the 1:n relation they have, using the relation between the fields: VesselDirection.PdrId - VesPerformance.PdrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesPerformanceEntityUsingPdrId
		{
			get
			{
				// Only this relation joins PdrId to a field of the same name; the other eleven
				// join to differently named direction fields.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesPerformances", true);

				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselDirectionFields.PdrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesPerformanceFields.PdrId);
 #pragma warning disable 618
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDirectionEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEntity", false);
 #pragma warning restore 618
				return relation;
			}
		}
		#region Included Code
		/// <summary>Returns the relation object required to navigate from VesselDirectionEntity instances to SubType entity instances.</summary>
		/// <param name="subTypeEntityName">the name of the entity which represents the subtype entity in the relation with VesselDirectionEntity</param>
		/// <returns>relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because VesselDirection has no subtypes.
			return null;
		}
		
		/// <summary>Returns the relation object required to navigate from VesselDirectionEntity to the supertype entity instance of which this entity is a subtype. Use this method if you already have a subtype instance of VesselDirection.</summary>
		/// <returns>The relation object to use for walking the hierarchy from subtype to supertype</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because VesselDirection has no supertype.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticVesselDirectionRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation Pos24HrWeatherEntityUsingPdrIdSwellDirectionStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosPort24HrWeatherEntityUsingPdrIdSwellDirectionStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosporteventEntityUsingPdrIdSwellDirStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosporteventEntityUsingPdrIdWindDirStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosporteventEntityUsingPdrIdCurrentStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosporteventEntityUsingPsfSeaDirStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosseapassageEntityUsingSpaSwellDirStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosseapassageEntityUsingSpaCurrentStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosseapassageEntityUsingSpaTrueWindDirStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosseapassageEntityUsingSpaSeaDirStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosseapassageEntityUsingSpaWindDirStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesPerformanceEntityUsingPdrIdStatic;

		/// <summary>CTor</summary>
		static StaticVesselDirectionRelations()
		{
			// Each static field is read once from a single instance, so the static relations are
			// shared objects and must not be changed.
			VesselDirectionRelations relations = new VesselDirectionRelations();
			Pos24HrWeatherEntityUsingPdrIdSwellDirectionStatic = relations.Pos24HrWeatherEntityUsingPdrIdSwellDirection;
			PosPort24HrWeatherEntityUsingPdrIdSwellDirectionStatic = relations.PosPort24HrWeatherEntityUsingPdrIdSwellDirection;
			PosporteventEntityUsingPdrIdSwellDirStatic = relations.PosporteventEntityUsingPdrIdSwellDir;
			PosporteventEntityUsingPdrIdWindDirStatic = relations.PosporteventEntityUsingPdrIdWindDir;
			PosporteventEntityUsingPdrIdCurrentStatic = relations.PosporteventEntityUsingPdrIdCurrent;
			PosporteventEntityUsingPsfSeaDirStatic = relations.PosporteventEntityUsingPsfSeaDir;
			PosseapassageEntityUsingSpaSwellDirStatic = relations.PosseapassageEntityUsingSpaSwellDir;
			PosseapassageEntityUsingSpaCurrentStatic = relations.PosseapassageEntityUsingSpaCurrent;
			PosseapassageEntityUsingSpaTrueWindDirStatic = relations.PosseapassageEntityUsingSpaTrueWindDir;
			PosseapassageEntityUsingSpaSeaDirStatic = relations.PosseapassageEntityUsingSpaSeaDir;
			PosseapassageEntityUsingSpaWindDirStatic = relations.PosseapassageEntityUsingSpaWindDir;
			VesPerformanceEntityUsingPdrIdStatic = relations.VesPerformanceEntityUsingPdrId;
		}
	}
}
