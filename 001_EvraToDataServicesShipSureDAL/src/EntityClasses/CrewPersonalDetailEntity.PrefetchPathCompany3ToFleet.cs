/*
 * Builds prefetch path elements that let an LLBLGen Pro fetch of CrewPersonalDetail entities also
 * load the reference entities they point to. Every static getter follows one pattern. It makes an
 * empty EntityCollection bound to the target's entity factory, takes the first relation registered
 * for a field name, and wraps both in a new PrefetchPathElement2 with CrewPersonalDetailEntity as
 * source type and ManyToOne as relation kind. Several getters reach the same target type (Company,
 * Country, CrewPool, CrewRank) and differ only in the field name string, which decides which
 * foreign key is followed. No state is kept between calls.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'CrewPersonalDetail'.<br/><br/></summary>
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	public partial class CrewPersonalDetailEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalClassModifiers
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		/// <summary> Gets the prefetch path to the related entity of type 'CompanyEntity' </summary>
		/// <returns>Related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCompany3
		{
			// Each read of this getter runs the constructor again, so two reads give two distinct
			// elements, and sub-paths or filters added to one do not show up on the other.
			get
			{
				// Arguments in order: the collection that receives fetched companies, the relation
				// to join on, the source and target type codes, a row limit of 0, four nulls for
				// sorter, filter, filter relations and custom factory, the property name, and the
				// relation kind. In LLBLGen a limit of 0 means no limit, so all related companies
				// are loaded.
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Company3")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company3", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				// To take effect the element must be added to a PrefetchPath2 whose root is
				// CrewPersonalDetailEntity, the same type given as the source code above.
				return toReturn;
			}
		}

		/// <summary> Gets the prefetch path to the related entity of type 'CompanyEntity' </summary>
		/// <returns>Related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCompanyCoordinatingOffice
		{
			// Like the getter above, this allocates a new collection and does a fresh relation
			// lookup on every read.
			get
			{
				// Same factory and target type code as PrefetchPathCompany3. Only the string
				// "CompanyCoordinatingOffice" differs, and it selects a different relation, so a
				// different foreign key decides which company is loaded. The string is used twice,
				// for the relation lookup and as the property that receives the entity, and both
				// uses must name the same field.
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CompanyCoordinatingOffice")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "CompanyCoordinatingOffice", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary> Gets the prefetch path to the related entity of type 'CompanyEntity' </summary>
		/// <returns>Related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCompanyDirectEmployment
		{
			get
			{
				// The [0] index keeps only the first relation that GetRelationsForField returns
				// for "CompanyDirectEmployment"; the result is cast to IEntityRelation because
				// that is the type the constructor takes.
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CompanyDirectEmployment")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "CompanyDirectEmployment", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary> Gets the prefetch path to the related entity of type 'CompanyEntity' </summary>
		/// <returns>Related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCompanyThirdPartyAgent
		{
			get
			{
				// ManyToOne means each crew record refers to at most one third-party agent
				// company, so the fetched entity fills a single-entity property rather than a
				// collection. For example, ten crew records sharing two agents give a retrieval
				// collection of two companies, and each crew record gets the one its key matches.
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CompanyThirdPartyAgent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "CompanyThirdPartyAgent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary> Gets the prefetch path to the related entity of type 'CountryEntity' </summary>
		/// <returns>Related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCountry
		{
			// First getter whose target is CountryEntity, so the factory type and the target type
			// code both change together below.
			get
			{
				// The factory type and the target code (CountryEntityFactory and
				// EntityType.CountryEntity) must describe the same entity. The factory builds the
				// objects placed in the collection, and the code tells the prefetch logic what
				// type those objects are.
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CountryEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary> Gets the prefetch path to the related entity of type 'CountryEntity' </summary>
		/// <returns>Related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCountry1
		{
			get
			{
				// "Country1" is told apart from the plain "Country" path only by the field name
				// string, which appears twice on this line and must match in both places.
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CountryEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Country1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary> Gets the prefetch path to the related entity of type 'CountryEntity' </summary>
		/// <returns>Related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCountry2
		{
			get
			{
				// EntityFactoryCache2.GetEntityFactory returns the factory registered for the
				// given factory type, and the new EntityCollection uses it to create CountryEntity
				// instances as rows are read for "Country2".
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CountryEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Country2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary> Gets the prefetch path to the related entity of type 'CrewTrainingMatrixTemplateEntity' </summary>
		/// <returns>Related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewTrainingMatrixTemplate
		{
			get
			{
				// The target is CrewTrainingMatrixTemplateEntity. The type codes are EntityType
				// enum members cast to int, because the constructor takes plain integers for both
				// ends of the relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTrainingMatrixTemplateEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewTrainingMatrixTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixTemplateEntity, 0, null, null, null, null, "CrewTrainingMatrixTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary> Gets the prefetch path to the related entity of type 'CrewBoilerSuitEntity' </summary>
		/// <returns>Related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrwboilerSuit1
		{
			get
			{
				// The property and field name are spelled "CrwboilerSuit1" while the target type
				// is CrewBoilerSuitEntity. The string is matched by name, so it must keep this
				// exact spelling, not the spelling of the type.
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewBoilerSuitEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrwboilerSuit1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewBoilerSuitEntity, 0, null, null, null, null, "CrwboilerSuit1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary> Gets the prefetch path to the related entity of type 'CrewCommunicationTypeEntity' </summary>
		/// <returns>Related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewCommunicationType
		{
			get
			{
				// Same pattern with CrewCommunicationTypeEntity as the target. The
				// EntityCollection is cast to IEntityCollection2, the interface the constructor
				// expects for its retrieval collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCommunicationTypeEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewCommunicationType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCommunicationTypeEntity, 0, null, null, null, null, "CrewCommunicationType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary> Gets the prefetch path to the related entity of type 'CrewPlanningPoolEntity' </summary>
		/// <returns>Related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPlanningPool
		{
			get
			{
				// The target here is CrewPlanningPoolEntity, a different type from the
				// CrewPoolEntity used by the next four getters, so its factory and type code
				// differ from theirs.
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanningPoolEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPlanningPool")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolEntity, 0, null, null, null, null, "CrewPlanningPool", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary> Gets the prefetch path to the related entity of type 'CrewPoolEntity' </summary>
		/// <returns>Related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPool_
		{
			// First of four getters aimed at CrewPoolEntity; the trailing underscores are part of
			// each name.
			get
			{
				// "CrewPool_" must stay exact, underscore included, both in the relation lookup
				// and as the property name, or a different CrewPool relation or none at all is
				// picked.
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPoolEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPool_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, 0, null, null, null, null, "CrewPool_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary> Gets the prefetch path to the related entity of type 'CrewPoolEntity' </summary>
		/// <returns>Related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPool__
		{
			get
			{
				// "CrewPool__" has two underscores; apart from that string this line is identical
				// to the ones for "CrewPool_", "CrewPool___" and "CrewPool".
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPoolEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPool__")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, 0, null, null, null, null, "CrewPool__", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary> Gets the prefetch path to the related entity of type 'CrewPoolEntity' </summary>
		/// <returns>Related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPool___
		{
			get
			{
				// "CrewPool___" (three underscores) selects yet another relation to CrewPoolEntity
				// through the same name lookup and the same [0] index.
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPoolEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPool___")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, 0, null, null, null, null, "CrewPool___", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary> Gets the prefetch path to the related entity of type 'CrewPoolEntity' </summary>
		/// <returns>Related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPool
		{
			get
			{
				// The plain "CrewPool" name, without underscores, is a separate field from the
				// three underscored ones above, even though all four load CrewPoolEntity through
				// the same factory.
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPoolEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPool")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, 0, null, null, null, null, "CrewPool", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary> Gets the prefetch path to the related entity of type 'CrewRankEntity' </summary>
		/// <returns>Related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get
			{
				// First of four getters aimed at CrewRankEntity. Each one uses
				// CrewRankEntityFactory and EntityType.CrewRankEntity, and only the field name
				// string changes between them.
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary> Gets the prefetch path to the related entity of type 'CrewRankEntity' </summary>
		/// <returns>Related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewRank1
		{
			get
			{
				// "CrewRank1" selects a relation other than "CrewRank", so one crew record can
				// load two different ranks through two paths added to the same prefetch path.
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewRank1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary> Gets the prefetch path to the related entity of type 'CrewRankEntity' </summary>
		/// <returns>Related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewRank2
		{
			get
			{
				// "CrewRank2" is the third CrewRankEntity path; an element for it fills only the
				// CrewRank2 property, not CrewRank or CrewRank1.
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewRank2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary> Gets the prefetch path to the related entity of type 'CrewRankEntity' </summary>
		/// <returns>Related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewRankForPromotion
		{
			get
			{
				// "CrewRankForPromotion" is the last CrewRankEntity path, again ManyToOne, so each
				// crew record receives at most one rank through it.
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewRankForPromotion")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRankForPromotion", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary> Gets the prefetch path to the related entity of type 'GenderEntity' </summary>
		/// <returns>Related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathGender
		{
			get
			{
				// GenderEntity is the target. No sorter or filter is set, so every gender row
				// related to the fetched crew records is loaded.
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GenderEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Gender")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GenderEntity, 0, null, null, null, null, "Gender", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary> Gets the prefetch path to the related entity of type 'MaritalStatusEntity' </summary>
		/// <returns>Related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMaritalStatu
		{
			// The name ends in "Statu", with no trailing s, while the target type is
			// MaritalStatusEntity.
			get
			{
				// "MaritalStatu" must be passed exactly as written, since both the relation lookup
				// and the property assignment go by this name and not by the type name.
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MaritalStatusEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MaritalStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MaritalStatusEntity, 0, null, null, null, null, "MaritalStatu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary> Gets the prefetch path to the related entity of type 'NationalityEntity' </summary>
		/// <returns>Related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathNationality
		{
			get
			{
				// Same pattern with NationalityEntity and its factory; the relation kind stays
				// ManyToOne, as in every other getter here.
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.NationalityEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Nationality")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, 0, null, null, null, null, "Nationality", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary> Gets the prefetch path to the related entity of type 'TitleEntity' </summary>
		/// <returns>Related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathTitle
		{
			get
			{
				// Title entities are loaded with no row limit, sort or filter, because the 0 and
				// the four nulls are the same as in the other getters.
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TitleEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Title")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TitleEntity, 0, null, null, null, null, "Title", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary> Gets the prefetch path to the related entity of type 'CrwMergeStatusEntity' </summary>
		/// <returns>Related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrwMergeStatu
		{
			// Like MaritalStatu, this name drops the final s of its target type
			// CrwMergeStatusEntity.
			get
			{
				// "CrwMergeStatu" is used both for the relation lookup and as the property name,
				// so it must keep this truncated spelling.
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwMergeStatusEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrwMergeStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwMergeStatusEntity, 0, null, null, null, null, "CrwMergeStatu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary> Gets the prefetch path to the related entity of type 'CrwReEmployStatusEntity' </summary>
		/// <returns>Related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrwReEmployStatu
		{
			get
			{
				// "CrwReEmployStatu" follows the same truncated spelling as the property, and the
				// factory and type code both name CrwReEmployStatusEntity.
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwReEmployStatusEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrwReEmployStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwReEmployStatusEntity, 0, null, null, null, null, "CrwReEmployStatu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary> Gets the prefetch path to the related entity of type 'FleetEntity' </summary>
		/// <returns>Related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFleet
		{
			// Every read builds a new element, so an element can be changed, for example with a
			// sub-path from FleetEntity, without touching later reads.
			get
			{
				// Loads FleetEntity through FleetEntityFactory. Because the relation is ManyToOne,
				// each crew record's Fleet property receives at most one fleet from the fetched
				// collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FleetEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Fleet")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FleetEntity, 0, null, null, null, null, "Fleet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				// The returned element is not attached to anything yet; it has to be added to a
				// prefetch path before a fetch makes use of it.
				return toReturn;
			}
		}
	}
}
