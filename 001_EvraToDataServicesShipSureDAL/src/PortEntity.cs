using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Linq.Expressions;

namespace EvraTo.DataServices.ShipSure.DAL
{
	namespace EntityClasses
	{
		/// <summary>Entity class which represents the entity 'Port'.<br/><br/></summary>
		public partial class PortEntity : CommonEntityBase
		{
			#region Class Property Declarations
			/// <summary>The custom properties for this entity type.</summary>
			[System.ComponentModel.Browsable(false), XmlIgnore]
			protected override Dictionary<string, string> CustomPropertiesOfType { get { return PortEntity.CustomProperties; } }

			/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname (key) a dictionary with custom properties. If a fieldname is not present, it has no custom properties.</summary>
			[System.ComponentModel.Browsable(false), XmlIgnore]
			protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PortEntity.FieldsCustomProperties; } }

			/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname (key) a dictionary with custom properties. If a fieldname is not present, it has no custom properties.</summary>
			public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
			#endregion

			#region PrefetchPath Methods

			/// <summary>Prefetch path to be used in a fetch query for this EntityType. It will include all related entity fields in related entities.</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathInsuranceClaims
			{
				// Each read builds a new path element, so a caller can change its limit, filter or
				// sort without affecting other callers.
				get
				{ 
					// The relation is looked up by its field name and the first entry is used. The
					// name must match a relation field on this entity, or the index will fail. The
					// arguments after the two entity types mean: 0 sets no row limit, and the four
					// nulls mean no sorter, no filter, no extra filter relations and no factory
					// override.
					return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimsEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InsuranceClaimsEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("InsuranceClaims")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceClaimsEntity, 0, null, null, null, null, "InsuranceClaims", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				}
			}

			/// <summary>Prefetch path to be used in a fetch query for this EntityType. It will include all related entity fields in related entities.</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathInsuranceClaims_
			{
				// This shares the target type with PrefetchPathInsuranceClaims but uses the
				// "InsuranceClaims_" relation. The trailing underscore keeps the two foreign keys
				// apart, so the property name and relation name must change together.
				get
				{ 
					return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimsEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InsuranceClaimsEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("InsuranceClaims_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceClaimsEntity, 0, null, null, null, null, "InsuranceClaims_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				}
			}

			/// <summary>Prefetch path to be used in a fetch query for this EntityType. It will include all related entity fields in related entities.</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPoslistFromPorts
			{
				// PoslistFromPorts and PoslistPortTo both load PoslistEntity rows. Each uses its
				// own relation, so the same list row can arrive through both paths.
				get
				{ 
					return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoslistEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PoslistEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PoslistFromPorts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PoslistEntity, 0, null, null, null, null, "PoslistFromPorts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				}
			}

			/// <summary>Prefetch path to be used in a fetch query for this EntityType. It will include all related entity fields in related entities.</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPoslistPortTo
			{
				// The "PoslistPortTo" string must stay identical in the relation lookup and the
				// property-name argument. Otherwise the fetched rows are not stored under this
				// member.
				get
				{ 
					return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoslistEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PoslistEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PoslistPortTo")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PoslistEntity, 0, null, null, null, null, "PoslistPortTo", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				}
			}

			/// <summary>Prefetch path to be used in a fetch query for this EntityType. It will include all related entity fields in related entities.</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesDryDockIwsdetails
			{
				get
				{ 
					// This is a one-to-many relation, so it fills a typed EntityCollection built
					// by the detail entity's cached factory.
					return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDryDockIwsdetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDryDockIwsdetailEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesDryDockIwsdetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDryDockIwsdetailEntity, 0, null, null, null, null, "VesDryDockIwsdetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				}
			}

			/// <summary>Prefetch path to be used in a fetch query for this EntityType. It will include all related entity fields in related entities.</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVessels
			{
				get
				{ 
					// Vessels are loaded as a one-to-many collection, so one port can yield any
					// number of vessel rows, including none.
					return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Vessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				}
			}

			/// <summary>Prefetch path to be used in a fetch query for this EntityType. It will include all related entity fields in related entities.</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVoyages
			{
				get
				{ 
					// Voyages and Voyages1 both target VoyageEntity through separate relations.
					// Choosing the wrong one silently loads the voyages linked by the other key.
					return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VoyageEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VoyageEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Voyages")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VoyageEntity, 0, null, null, null, null, "Voyages", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				}
			}

			/// <summary>Prefetch path to be used in a fetch query for this EntityType. It will include all related entity fields in related entities.</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVoyages1
			{
				get
				{ 
					// This uses the "Voyages1" relation. The numeric suffix only separates it from
					// Voyages, so rename both members and strings together.
					return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VoyageEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VoyageEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Voyages1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VoyageEntity, 0, null, null, null, null, "Voyages1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				}
			}

			/// <summary>Prefetch path to be used in a fetch query for this EntityType. It will include all related entity fields in related entities.</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTempSignOffPort
			{
				get
				{ 
					// Crew records are reached through the sign-off port relation here and through
					// the sign-on port relation in the next path.
					return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailsTempEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPersonalDetailsTempSignOffPort")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTempSignOffPort", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				}
			}

			/// <summary>Prefetch path to be used in a fetch query for this EntityType. It will include all related entity fields in related entities.</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTempSignOnPort
			{
				get
				{ 
					// This is the sign-on counterpart of the path above. It targets the same
					// entity type but uses a different relation.
					return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailsTempEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPersonalDetailsTempSignOnPort")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTempSignOnPort", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				}
			}

			/// <summary>Prefetch path to be used in a fetch query for this EntityType. It will include all related entity fields in related entities.</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCountry
			{
				get
				{ 
					// This is a many-to-one relation, so it uses a non-generic EntityCollection. At
					// most one country is expected per port.
					return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CountryEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				}
			}

			/// <summary>Prefetch path to be used in a fetch query for this EntityType. It will include all related entity fields in related entities.</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathIncManDetAccReport
			{
				get
				{ 
					// This is marked many-to-one and filled into a non-generic collection, so each
					// port resolves to at most one report row through this relation.
					return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManDetAccReportEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("IncManDetAccReport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetAccReportEntity, 0, null, null, null, null, "IncManDetAccReport", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				}
			}

			/// <summary>Prefetch path to be used in a fetch query for this EntityType. It will include all related entity fields in related entities.</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathIncManDetAccReport1
			{
				get
				{ 
					// This shares the target with IncManDetAccReport and differs only in relation
					// name. Keep the suffix in sync with the generated relation field.
					return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManDetAccReportEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("IncManDetAccReport1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetAccReportEntity, 0, null, null, null, null, "IncManDetAccReport1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				}
			}

			/// <summary>Prefetch path to be used in a fetch query for this EntityType. It will include all related entity fields in related entities.</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathIncManDetPassAccReport
			{
				get
				{ 
					// This is the first of three relations to IncManDetPassAccReportEntity, told
					// apart only by the name suffix.
					return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManDetPassAccReportEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("IncManDetPassAccReport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetPassAccReportEntity, 0, null, null, null, null, "IncManDetPassAccReport", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				}
			}

			/// <summary>Prefetch path to be used in a fetch query for this EntityType. It will include all related entity fields in related entities.</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathIncManDetPassAccReport1
			{
				get
				{ 
					// This uses the second relation to IncManDetPassAccReportEntity, named with
					// suffix 1.
					return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManDetPassAccReportEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("IncManDetPassAccReport1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetPassAccReportEntity, 0, null, null, null, null, "IncManDetPassAccReport1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				}
			}

			/// <summary>Prefetch path to be used in a fetch query for this EntityType. It will include all related entity fields in related entities.</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathIncManDetPassAccReport2
			{
				get
				{ 
					// This uses the third relation to IncManDetPassAccReportEntity, named with
					// suffix 2.
					return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManDetPassAccReportEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("IncManDetPassAccReport2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetPassAccReportEntity, 0, null, null, null, null, "IncManDetPassAccReport2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				}
			}

			/// <summary>Prefetch path to be used in a fetch query for this EntityType. It will include all related entity fields in related entities.</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathIncManReport
			{
				get
				{ 
					// This is a many-to-one relation to IncManReportEntity, loaded into a
					// non-generic collection.
					return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("IncManReport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReport", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				}
			}

			/// <summary>Prefetch path to be used in a fetch query for this EntityType. It will include all related entity fields in related entities.</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathInspection
			{
				get
				{ 
					// Inspection and Inspection1 both point to InspectionEntity through separate
					// relations.
					return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Inspection")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, 0, null, null, null, null, "Inspection", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				}
			}

			/// <summary>Prefetch path to be used in a fetch query for this EntityType. It will include all related entity fields in related entities.</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathInspection1
			{
				get
				{ 
					// This uses the "Inspection1" relation, the second link between ports and
					// inspections.
					return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Inspection1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, 0, null, null, null, null, "Inspection1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				}
			}

			/// <summary>Prefetch path to be used in a fetch query for this EntityType. It will include all related entity fields in related entities.</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosseapassage
			{
				get
				{ 
					// Posseapassage and Posseapassage1 are two relations to the same entity type,
					// selected by name.
					return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosseapassageEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Posseapassage")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, 0, null, null, null, null, "Posseapassage", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				}
			}

			/// <summary>Prefetch path to be used in a fetch query for this EntityType. It will include all related entity fields in related entities.</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosseapassage1
			{
				get
				{ 
					// This uses the "Posseapassage1" relation. The name string must match the
					// generated relation field.
					return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosseapassageEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Posseapassage1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, 0, null, null, null, null, "Posseapassage1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				}
			}

			/// <summary>Prefetch path to be used in a fetch query for this EntityType. It will include all related entity fields in related entities.</summary>
			public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVescertificate
			{
				get
				{ 
					// This is a many-to-one relation to VescertificateEntity, loaded through its
					// cached factory.
					return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VescertificateEntityFactory))),
						(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Vescertificate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertificateEntity, 0, null, null, null, null, "Vescertificate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				}
			}
			#endregion

			#region Field Properties
			/// <summary>The CntId property of the Entity Port</summary>
			public virtual System.String CntId
			{
				// Passing true makes a database null come back as the type's default value instead
				// of null. Code reading string fields should therefore not rely on seeing null.
				get { return (System.String)GetValue((int)PortFieldIndex.CntId, true); }
				// SetValue goes through the entity's field store, so changes are tracked and
				// validated rather than written directly.
				set { SetValue((int)PortFieldIndex.CntId, value); }
			}

			/// <summary>The PlaIdLocationType property of the Entity Port</summary>
			public virtual System.String PlaIdLocationType
			{
				get { return (System.String)GetValue((int)PortFieldIndex.PlaIdLocationType, true); }
				set { SetValue((int)PortFieldIndex.PlaIdLocationType, value); }
			}

			/// <summary>The PrtDeleted property of the Entity Port</summary>
			public virtual Nullable<System.Boolean> PrtDeleted
			{
				// Nullable value fields pass false, so a stored null stays null and callers must
				// handle HasValue.
				get { return (Nullable<System.Boolean>)GetValue((int)PortFieldIndex.PrtDeleted, false); }
				set { SetValue((int)PortFieldIndex.PrtDeleted, value); }
			}

			/// <summary>The PrtEndDate property of the Entity Port</summary>
			public virtual Nullable<System.DateTime> PrtEndDate
			{
				// Passing false keeps the end date null when it is not set, so an open-ended port
				// stays distinguishable from one with a date.
				get { return (Nullable<System.DateTime>)GetValue((int)PortFieldIndex.PrtEndDate, false); }
				set { SetValue((int)PortFieldIndex.PrtEndDate, value); }
			}

			/// <summary>The PrtId property of the Entity Port</summary>
			public virtual System.String PrtId
			{
				// As with the other string fields, a null id reads back as the type default
				// because true is passed.
				get { return (System.String)GetValue((int)PortFieldIndex.PrtId, true); }
				set { SetValue((int)PortFieldIndex.PrtId, value); }
			}

			/// <summary>The PrtImoNumber property of the Entity Port</summary>
			public virtual System.String PrtImoNumber
			{
				get { return (System.String)GetValue((int)PortFieldIndex.PrtImoNumber, true); }
				set { SetValue((int)PortFieldIndex.PrtImoNumber, value); }
			}

			/// <summary>The PrtIsAlertAdded property of the Entity Port</summary>
			public virtual Nullable<System.Boolean> PrtIsAlertAdded
			{
				// Passing false keeps a missing flag null, so unknown stays separate from false.
				get { return (Nullable<System.Boolean>)GetValue((int)PortFieldIndex.PrtIsAlertAdded, false); }
				set { SetValue((int)PortFieldIndex.PrtIsAlertAdded, value); }
			}

			/// <summary>The PrtIsServiceMapped property of the Entity Port</summary>
			public virtual Nullable<System.Boolean> PrtIsServiceMapped
			{
				get { return (Nullable<System.Boolean>)GetValue((int)PortFieldIndex.PrtIsServiceMapped, false); }
				set { SetValue((int)PortFieldIndex.PrtIsServiceMapped, value); }
			}

			/// <summary>The PrtLatDegree property of the Entity Port</summary>
			public virtual Nullable<System.Decimal> PrtLatDegree
			{
				// Passing false keeps the degree value null when absent, rather than reading as
				// zero.
				get { return (Nullable<System.Decimal>)GetValue((int)PortFieldIndex.PrtLatDegree, false); }
				set { SetValue((int)PortFieldIndex.PrtLatDegree, value); }
			}

			/// <summary>The PrtLatIndicator property of the Entity Port</summary>
			public virtual System.String PrtLatIndicator
			{
				// The indicator is read as a string with default-on-null. Callers combining it
				// with degrees and minutes should check the numeric parts for null separately.
				get { return (System.String)GetValue((int)PortFieldIndex.PrtLatIndicator, true); }
				set { SetValue((int)PortFieldIndex.PrtLatIndicator, value); }
			}

			/// <summary>The PrtLatMin property of the Entity Port</summary>
			public virtual Nullable<System.Decimal> PrtLatMin
			{
				// The minutes value stays null when not set, just as the degrees value does.
				get { return (Nullable<System.Decimal>)GetValue((int)PortFieldIndex.PrtLatMin, false); }
				set { SetValue((int)PortFieldIndex.PrtLatMin, value); }
			}

			/// <summary>The PrtLongDegree property of the Entity Port</summary>
			public virtual Nullable<System.Decimal> PrtLongDegree
			{
				// Longitude degrees follow the same null handling as latitude degrees.
				get { return (Nullable<System.Decimal>)GetValue((int)PortFieldIndex.PrtLongDegree, false); }
				set { SetValue((int)PortFieldIndex.PrtLongDegree, value); }
			}

			/// <summary>The PrtLongIndicator property of the Entity Port</summary>
			public virtual System.String PrtLongIndicator
			{
				get { return (System.String)GetValue((int)PortFieldIndex.PrtLongIndicator, true); }
				set { SetValue((int)PortFieldIndex.PrtLongIndicator, value); }
			}

			/// <summary>The PrtLongMin property of the Entity Port</summary>
			public virtual Nullable<System.Decimal> PrtLongMin
			{
				// The longitude minutes value stays null when absent.
				get { return (Nullable<System.Decimal>)GetValue((int)PortFieldIndex.PrtLongMin, false); }
				set { SetValue((int)PortFieldIndex.PrtLongMin, value); }
			}

			/// <summary>The PrtLrhub property of the Entity Port</summary>
			public virtual Nullable<System.Boolean> PrtLrhub
			{
				// Passing false leaves this flag null when unset.
				get { return (Nullable<System.Boolean>)GetValue((int)PortFieldIndex.PrtLrhub, false); }
				set { SetValue((int)PortFieldIndex.PrtLrhub, value); }
			}

			/// <summary>The PrtName property of the Entity Port</summary>
			public virtual System.String PrtName
			{
				get { return (System.String)GetValue((int)PortFieldIndex.PrtName, true); }
				set { SetValue((int)PortFieldIndex.PrtName, value); }
			}

			/// <summary>The PrtStartDate property of the Entity Port</summary>
			public virtual Nullable<System.DateTime> PrtStartDate
			{
				// The start date stays null when unset. Any range check against PrtEndDate must
				// handle either end being null.
				get { return (Nullable<System.DateTime>)GetValue((int)PortFieldIndex.PrtStartDate, false); }
				set { SetValue((int)PortFieldIndex.PrtStartDate, value); }
			}

			/// <summary>The PrtState property of the Entity Port</summary>
			public virtual System.String PrtState
			{
				get { return (System.String)GetValue((int)PortFieldIndex.PrtState, true); }
				set { SetValue((int)PortFieldIndex.PrtState, value); }
			}
			#endregion
		}
	}
}
