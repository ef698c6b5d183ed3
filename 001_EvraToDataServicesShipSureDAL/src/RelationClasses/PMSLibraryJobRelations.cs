using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PMSLibraryJob. </summary>
	public class PMSLibraryJobRelations
	{
		/// <summary>CTor</summary>
		public PMSLibraryJobRelations()
		{
		}

		/// <summary>Gets all relations of the PMSLibraryJobEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built on each call. The four one-to-many relations come first, then
			// the seven many-to-one relations.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The first four entries are collections of children keyed by this job's PjbId.
			toReturn.Add(this.PMSLibraryJobIntervalValueEntityUsingPjbId);
			toReturn.Add(this.PMSLibraryJobParameterEntityUsingPjbId);
			toReturn.Add(this.PMSLibraryRoundJobParameterEntityUsingPjbId);
			toReturn.Add(this.PMSLibraryScheduleTaskEntityUsingPjbId);
			// From here on the job holds the foreign key, and each entry is a lookup or parent the
			// job points to.
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdIndicationType);
			toReturn.Add(this.PpmCbmTaskEntityUsingCbtId);
			// PpmJobAttributeLookup appears twice, through two different foreign key columns. Both
			// entries are needed, and neither may be merged into the other.
			toReturn.Add(this.PpmJobAttributeLookupEntityUsingJalIdJobIntervalType);
			toReturn.Add(this.PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOn);
			toReturn.Add(this.PpmJobClassEntityUsingPjcId);
			toReturn.Add(this.PpmJobDescriptionEntityUsingPjdId);
			toReturn.Add(this.VesselComponentEntityUsingPgrId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PMSLibraryJobEntity and PMSLibraryJobIntervalValueEntity over the 1:n relation they have, using the relation between the fields: PMSLibraryJob.PjbId - PMSLibraryJobIntervalValue.PjbId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryJobIntervalValueEntityUsingPjbId
		{
			// The true flag marks the job, the primary key side, as the start entity. Each read
			// returns a new instance.
			get
			{
				// "PMSLibraryJobIntervalValues" is the name of the child collection on the job. It
				// must match that collection's member name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryJobIntervalValues", true);
				// The job's PjbId comes first as the primary key, and the interval value's PjbId
				// holds the foreign key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryJobFields.PjbId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryJobIntervalValueFields.PjbId);
				// The inheritance check here runs on the job side, which is the reverse of the
				// flags used in the many-to-one relations below.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobIntervalValueEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryJobEntity and PMSLibraryJobParameterEntity over the 1:n relation they have, using the relation between the fields: PMSLibraryJob.PjbId - PMSLibraryJobParameter.PjbId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryJobParameterEntityUsingPjbId
		{
			get
			{
				// "PMSLibraryJobParameters" is the collection this relation fills. Its reverse is
				// PMSLibraryJobParameterRelations.PMSLibraryJobEntityUsingPjbId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryJobParameters", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryJobFields.PjbId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryJobParameterFields.PjbId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobParameterEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryJobEntity and PMSLibraryRoundJobParameterEntity over the 1:n relation they have, using the relation between the fields: PMSLibraryJob.PjbId - PMSLibraryRoundJobParameter.PjbId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryRoundJobParameterEntityUsingPjbId
		{
			get
			{
				// "PMSLibraryRoundJobParameters" names the round job parameter collection, which
				// is also keyed by PjbId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryRoundJobParameters", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryJobFields.PjbId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryRoundJobParameterFields.PjbId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryRoundJobParameterEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryJobEntity and PMSLibraryScheduleTaskEntity over the 1:n relation they have, using the relation between the fields: PMSLibraryJob.PjbId - PMSLibraryScheduleTask.PjbId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryScheduleTaskEntityUsingPjbId
		{
			get
			{
				// "PMSLibraryScheduleTasks" names the schedule task collection, which is also
				// keyed by PjbId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryScheduleTasks", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryJobFields.PjbId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.PjbId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryJobEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryJob.MlaIdIndicationType - PpmAttributeLookup.MlaId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdIndicationType
		{
			get
			{
				// This is a many-to-one relation, so the false flag makes the job, the foreign key
				// side, the start entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				// MlaIdIndicationType on the job holds the key of PpmAttributeLookup.MlaId. The
				// column names differ, so only this pair ties them together.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryJobFields.MlaIdIndicationType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryJobEntity and PpmCbmTaskEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryJob.CbtId - PpmCbmTask.CbtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmCbmTaskEntityUsingCbtId
		{
			get
			{
				// A job points to at most one condition-based task through CbtId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmCbmTask", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskFields.CbtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryJobFields.CbtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryJobEntity and PpmJobAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryJob.JalIdJobIntervalType - PpmJobAttributeLookup.JalId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobAttributeLookupEntityUsingJalIdJobIntervalType
		{
			get
			{
				// This is the first of two links to PpmJobAttributeLookup, and it fills the
				// "PpmJobAttributeLookup" navigator.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobAttributeLookup", false);
				// JalIdJobIntervalType is the foreign key for this link.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobAttributeLookupFields.JalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryJobFields.JalIdJobIntervalType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryJobEntity and PpmJobAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryJob.JalIdScheduleBasedOn - PpmJobAttributeLookup.JalId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOn
		{
			get
			{
				// The "1" suffix keeps this navigator name apart from the interval type link
				// above. Both target the same entity, so giving them the same name would make the
				// two links collide.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobAttributeLookup1", false);
				// JalIdScheduleBasedOn is the foreign key here, while the primary key is the same
				// JalId column used by the interval type link.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobAttributeLookupFields.JalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryJobFields.JalIdScheduleBasedOn);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryJobEntity and PpmJobClassEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryJob.PjcId - PpmJobClass.PjcId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobClassEntityUsingPjcId
		{
			get
			{
				// This links to the job class through PjcId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobClass", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobClassFields.PjcId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryJobFields.PjcId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobClassEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryJobEntity and PpmJobDescriptionEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryJob.PjdId - PpmJobDescription.PjdId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobDescriptionEntityUsingPjdId
		{
			get
			{
				// This links to the job description through PjdId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobDescription", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobDescriptionFields.PjdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryJobFields.PjdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobDescriptionEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryJobEntity and VesselComponentEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryJob.PgrId - VesselComponent.PgrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingPgrId
		{
			get
			{
				// The job belongs to a vessel component through PgrId, and many jobs can share one
				// component.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselComponent", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselComponentFields.PgrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryJobFields.PgrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, for the child entity passed in.</summary>
		/// <param name="subTypeEntityName">The entityname of the entity to get the subtype relation for.</param>
		/// <returns>A new IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype names are listed, so every input returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		/// <summary>Returns a new IEntityRelation object, for the super type relation for this entity, if it exists. If not, it returns null.</summary>
		/// <returns>A new IEntityRelation object, if this entity has a super type, otherwise null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// PMSLibraryJob has no supertype.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPMSLibraryJobRelations
	{
		/// <summary>
		/// These are created once, on first use of the class, and then shared. Changing one would
		/// affect every user of it.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryJobIntervalValueEntityUsingPjbIdStatic = new PMSLibraryJobRelations().PMSLibraryJobIntervalValueEntityUsingPjbId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryJobParameterEntityUsingPjbIdStatic = new PMSLibraryJobRelations().PMSLibraryJobParameterEntityUsingPjbId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryRoundJobParameterEntityUsingPjbIdStatic = new PMSLibraryJobRelations().PMSLibraryRoundJobParameterEntityUsingPjbId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryScheduleTaskEntityUsingPjbIdStatic = new PMSLibraryJobRelations().PMSLibraryScheduleTaskEntityUsingPjbId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdIndicationTypeStatic = new PMSLibraryJobRelations().PpmAttributeLookupEntityUsingMlaIdIndicationType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmCbmTaskEntityUsingCbtIdStatic = new PMSLibraryJobRelations().PpmCbmTaskEntityUsingCbtId;
		/// <summary>
		/// The two PpmJobAttributeLookup statics stay separate objects, one for each foreign key
		/// column.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobAttributeLookupEntityUsingJalIdJobIntervalTypeStatic = new PMSLibraryJobRelations().PpmJobAttributeLookupEntityUsingJalIdJobIntervalType;
		/// <summary>
		/// This is the shared copy of the relation that uses the "PpmJobAttributeLookup1" navigator
		/// name.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOnStatic = new PMSLibraryJobRelations().PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOn;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobClassEntityUsingPjcIdStatic = new PMSLibraryJobRelations().PpmJobClassEntityUsingPjcId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobDescriptionEntityUsingPjdIdStatic = new PMSLibraryJobRelations().PpmJobDescriptionEntityUsingPjdId;
		/// <summary>
		/// This is the shared copy of the vessel component link over PgrId.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingPgrIdStatic = new PMSLibraryJobRelations().VesselComponentEntityUsingPgrId;

		/// <summary>CTor</summary>
		static StaticPMSLibraryJobRelations()
		{
		}
	}
}
