namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'CrewRank'.<br /><br /></summary>
	public partial class CrewRankEntity : CommonEntityBase
	{
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrwcomplement' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBudgetCrwcomplements
		{
			get
			{
				// A new element is built on every read, so a caller may add sub-paths, a filter or
				// a sorter to the returned object without changing what any other caller gets.
				// Caching this in a static field would share those changes across all queries. The
				// string passed to GetRelationsForField must match the field name exactly. Only
				// the first relation returned is used, so the name must resolve to at least one
				// relation or the indexer fails. The same name is given again as the property name
				// at the end of the call. That second copy is the collection on CrewRankEntity
				// that receives the fetched rows, so the two must stay in step.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwcomplementEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwcomplementEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("BudgetCrwcomplements")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwcomplementEntity, 0, null, null, null, null, "BudgetCrwcomplements", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewTrainingMatrixItem' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewTrainingMatricesItem
		{
			get
			{
				// The first EntityType value names the entity that owns the path, and the second
				// names the entity being fetched. Swapping them breaks the mapping of fetched rows
				// back onto their parent. The 0 puts no limit on the number of related rows per
				// fetch. The nulls leave the filter, sorter and extra relations unset, so every
				// related row is loaded unless the caller sets those on the returned element.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTrainingMatrixItemEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTrainingMatrixItemEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewTrainingMatricesItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixItemEntity, 0, null, null, null, null, "CrewTrainingMatricesItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAppraisal' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewAppraisals
		{
			get
			{
				// The EntityCollection gets its entity factory from EntityFactoryCache2, keyed on
				// the factory type. The factory has to create CrewAppraisalEntity instances, or
				// the fetched rows cannot be materialized into the collection.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewAppraisals")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, 0, null, null, null, null, "CrewAppraisals", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAppraisalTemplate' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewAppraisalTemplates
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalTemplateEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalTemplateEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewAppraisalTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalTemplateEntity, 0, null, null, null, null, "CrewAppraisalTemplates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewCombinedExperienceRankMap' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewCombinedExperienceRankMaps
		{
			get
			{
				// RelationType.OneToMany means one CrewRank has many CrewCombinedExperienceRankMap
				// rows. The value must agree with the relation returned for
				// "CrewCombinedExperienceRankMaps".
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCombinedExperienceRankMapEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCombinedExperienceRankMapEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewCombinedExperienceRankMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCombinedExperienceRankMapEntity, 0, null, null, null, null, "CrewCombinedExperienceRankMaps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewDocumentMarlins' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewDocumentMarlins
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewDocumentMarlinsEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentMarlinsEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewDocumentMarlins")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentMarlinsEntity, 0, null, null, null, null, "CrewDocumentMarlins", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewExpectedWage' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewExpectedWages
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewExpectedWageEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewExpectedWageEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewExpectedWages")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewExpectedWageEntity, 0, null, null, null, null, "CrewExpectedWages", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewInterviewDetail' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewInterviewDetails
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewInterviewDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewInterviewDetailEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewInterviewDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewInterviewDetailEntity, 0, null, null, null, null, "CrewInterviewDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewMisconduct' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewMisconducts
		{
			get
			{
				// This path fetches misconduct rows through the first relation, named
				// "CrewMisconducts". PrefetchPathCrewMisconducts1 covers the other relation.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMisconductEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMisconductEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewMisconducts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMisconductEntity, 0, null, null, null, null, "CrewMisconducts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewMisconduct' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewMisconducts1
		{
			get
			{
				// CrewMisconductEntity is related to CrewRank twice. This path and
				// PrefetchPathCrewMisconducts differ only in the field name "CrewMisconducts1",
				// which picks the second relation. Using the wrong one loads the misconduct rows
				// that point at the rank through the other foreign key.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMisconductEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMisconductEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewMisconducts1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMisconductEntity, 0, null, null, null, null, "CrewMisconducts1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewOilMajorMinimumRequirement' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewOilMajorMinimumRequirements
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewOilMajorMinimumRequirementEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewOilMajorMinimumRequirementEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewOilMajorMinimumRequirements")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOilMajorMinimumRequirementEntity, 0, null, null, null, null, "CrewOilMajorMinimumRequirements", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPersonalDetails
		{
			get
			{
				// This path fetches through the first of the four CrewPersonalDetail relations,
				// the one named "CrewPersonalDetails".
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPersonalDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPersonalDetails1
		{
			get
			{
				// This is one of four paths to CrewPersonalDetailEntity, each tied to a different
				// relation. The suffixes "", "1", "2" and "_" are the only thing that tells them
				// apart. Check which relation a suffix maps to before choosing a path, because all
				// four build the same kind of collection.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPersonalDetails1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetails1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPersonalDetails2
		{
			get
			{
				// This path uses the relation named "CrewPersonalDetails2", the third of the four
				// CrewPersonalDetail relations.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPersonalDetails2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetails2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPersonalDetails_
		{
			get
			{
				// This path uses the relation named "CrewPersonalDetails_", the fourth of the four
				// CrewPersonalDetail relations.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPersonalDetails_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetails_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPlanningData' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrwplanningDatas
		{
			get
			{
				// The field name "CrwplanningDatas" is spelled differently from the entity name
				// CrewPlanningDataEntity. Use the spelling as it stands, because it must match the
				// registered relation name.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPlanningDataEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanningDataEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrwplanningDatas")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningDataEntity, 0, null, null, null, null, "CrwplanningDatas", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPlanningPoolVesselRule' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPlanningPoolVesselRules
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPlanningPoolVesselRuleEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanningPoolVesselRuleEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPlanningPoolVesselRules")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselRuleEntity, 0, null, null, null, null, "CrewPlanningPoolVesselRules", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPreviousExperience' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPreviousExperiences
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPreviousExperienceEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPreviousExperienceEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPreviousExperiences")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPreviousExperienceEntity, 0, null, null, null, null, "CrewPreviousExperiences", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRank' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewRanks
		{
			get
			{
				// This is a self-relation: both the destination type and the fetched type are
				// CrewRankEntity. The loaded CrewRank rows fill the "CrewRanks" collection of the
				// parent rank. Nesting this path inside itself loads a further level of ranks on
				// each pass.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRankEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewRanks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRanks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRank' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewRanks_
		{
			get
			{
				// This is the second self-relation on CrewRank, told apart from
				// PrefetchPathCrewRanks only by the trailing underscore in "CrewRanks_".
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRankEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewRanks_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRanks_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRankGroupRank' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewRankGroupRanks
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRankGroupRankEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankGroupRankEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewRankGroupRanks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankGroupRankEntity, 0, null, null, null, null, "CrewRankGroupRanks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewReliefRule' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewReliefRules
		{
			get
			{
				// This path fetches relief rules through the first relation, named
				// "CrewReliefRules". PrefetchPathCrewReliefRules1 covers the other relation.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewReliefRuleEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewReliefRuleEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewReliefRules")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewReliefRuleEntity, 0, null, null, null, null, "CrewReliefRules", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewReliefRule' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewReliefRules1
		{
			get
			{
				// CrewReliefRuleEntity is related to CrewRank twice. "CrewReliefRules1" selects
				// the second relation, not the one used by PrefetchPathCrewReliefRules.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewReliefRuleEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewReliefRuleEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewReliefRules1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewReliefRuleEntity, 0, null, null, null, null, "CrewReliefRules1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRequirement' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewRequirements
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRequirementEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRequirementEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewRequirements")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity, 0, null, null, null, null, "CrewRequirements", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
	}
}
