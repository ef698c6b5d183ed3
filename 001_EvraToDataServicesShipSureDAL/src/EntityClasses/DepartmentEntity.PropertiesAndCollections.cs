using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Department'.<br/><br/></summary>
	public partial class DepartmentEntity : CommonEntityBase
	{
		/// <summary>Prefetch Path Element, used in a PrefetchPath, to load related entities using an EntityCollection. It's used to eagerly fetch the related entity collection</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path, tailored for the related entity collection</returns>
		public static IPrefetchPathElement2 PrefetchPathPOSPortPlanningActivities
		{
			// A new element and a new empty collection are built on every read, so a path can be
			// changed by one query without affecting another. The name string must match the
			// collection property it fills: GetRelationsForField looks up the relation by that
			// name, and the same text tells the prefetch logic which property receives the fetched
			// rows. Index [0] takes the first relation returned for the field. The 0 passed as the
			// maximum amount means all related rows are fetched.
			get { return new PrefetchPathElement2(new EntityCollection<POSPortPlanningActivityEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSPortPlanningActivityEntityFactory))), (IEntityRelation)GetRelationsForField("POSPortPlanningActivities")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSPortPlanningActivityEntity, 0, null, null, null, null, "POSPortPlanningActivities", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Prefetch Path Element, used in a PrefetchPath, to load related entities using an EntityCollection. It's used to eagerly fetch the related entity collection</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path, tailored for the related entity collection</returns>
		public static IPrefetchPathElement2 PrefetchPathVesparticulars
		{
			// Follows the same pattern as the path above. If the "Vesparticulars" property is
			// renamed, both strings here must change with it, or the relation lookup and the merge
			// of fetched rows will no longer match.
			get { return new PrefetchPathElement2(new EntityCollection<VesparticularEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticulars")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticulars", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Prefetch Path Element, used in a PrefetchPath, to load related entities using an EntityCollection. It's used to eagerly fetch the related entity collection</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path, tailored for the related entity collection</returns>
		public static IPrefetchPathElement2 PrefetchPathVesparticularTemplates
		{
			// The entity type, the factory and the generic collection type all have to name
			// VesparticularTemplate. If they disagree, the fetched rows cannot be created or
			// merged into the right property.
			get { return new PrefetchPathElement2(new EntityCollection<VesparticularTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("VesparticularTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularTemplateEntity, 0, null, null, null, null, "VesparticularTemplates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Prefetch Path Element, used in a PrefetchPath, to load related entities using an EntityCollection. It's used to eagerly fetch the related entity collection</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path, tailored for the related entity collection</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselComponents
		{
			// This path is OneToMany, so it fills the whole VesselComponents collection of each
			// fetched department and does not set a single reference.
			get { return new PrefetchPathElement2(new EntityCollection<VesselComponentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselComponentEntityFactory))), (IEntityRelation)GetRelationsForField("VesselComponents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponents", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Prefetch Path Element, used in a PrefetchPath, to load related entities using an EntityCollection. It's used to eagerly fetch the related entity collection</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path, tailored for the related entity collection</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselResponsibilityTypes
		{
			// The two EntityType codes give the direction of the relation: the department is the
			// parent and VesselResponsibilityType holds the rows being fetched. Swapping them
			// makes the element describe the relation the wrong way round.
			get { return new PrefetchPathElement2(new EntityCollection<VesselResponsibilityTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselResponsibilityTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselResponsibilityTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselResponsibilityTypeEntity, 0, null, null, null, null, "VesselResponsibilityTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Prefetch Path Element, used in a PrefetchPath, to load related entities using an EntityCollection. It's used to eagerly fetch the related entity collection</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path, tailored for the related entity collection</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselUsers
		{
			// Because a fresh element is returned on every read, any filter, sort or sub-path
			// added to it belongs only to the prefetch path it is added to.
			get { return new PrefetchPathElement2(new EntityCollection<VesselUserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))), (IEntityRelation)GetRelationsForField("VesselUsers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUsers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Prefetch Path Element, used in a PrefetchPath, to load the related entity using an EntityCollection. It's used to eagerly fetch the related entity</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path, tailored for the related entity</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewMedicalHistory
		{
			// This relation is ManyToOne, so the non-generic EntityCollection serves only as a
			// carrier for the fetched rows, and the result is assigned to a single related entity.
			// It does not fill a list. The "CrewMedicalHistory" name must match the relation field
			// name.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewMedicalHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMedicalHistory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMedicalHistoryEntity, 0, null, null, null, null, "CrewMedicalHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Prefetch Path Element, used in a PrefetchPath, to load the related entity using an EntityCollection. It's used to eagerly fetch the related entity</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path, tailored for the related entity</returns>
		public static IPrefetchPathElement2 PrefetchPathInspection
		{
			// This is ManyToOne like the path above, and it uses the same non-generic carrier
			// collection. The related Inspection is set as a single reference on each department.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionEntityFactory))), (IEntityRelation)GetRelationsForField("Inspection")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, 0, null, null, null, null, "Inspection", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>A Dictionary which contains the field custom properties per field name.
		/// The first dimension is used for the name of the property for which the custom properties dictionary will be used, and the Dictionary which is stored with
		/// this key in the dictionary contains the field custom properties gathered for that property for the TypeOf the property.
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>A Dictionary which contains the field custom properties per field name.
		/// The first dimension is used for the name of the property for which the custom properties dictionary will be used, and the Dictionary which is stored with
		/// this key in the dictionary contains the field custom properties gathered for that property for the TypeOf the property.
		/// </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The DepActive property of the Entity Department<br/><br/></summary>
		public virtual Nullable<System.Boolean> DepActive
		{
			// The false argument means a database null comes back as null, so a nullable bool
			// keeps the difference between "not set" and false. Passing true here would turn a
			// stored null into false.
			get { return (Nullable<System.Boolean>)GetValue((int)DepartmentFieldIndex.DepActive, false); }
			set	{ SetValue((int)DepartmentFieldIndex.DepActive, value); }
		}

		/// <summary> The DepAppraisedept property of the Entity Department<br/><br/></summary>
		public virtual System.Boolean DepAppraisedept
		{
			// The true argument asks for the type default when the stored value is null. This is
			// needed because unboxing null into a plain Boolean would throw. As a result, a null
			// column and a stored false both read as false.
			get { return (System.Boolean)GetValue((int)DepartmentFieldIndex.DepAppraisedept, true); }
			set	{ SetValue((int)DepartmentFieldIndex.DepAppraisedept, value); }
		}

		/// <summary> The DepId property of the Entity Department<br/><br/></summary>
		public virtual System.String DepId
		{
			// The true argument means a null column does not come back as a plain null. Code that
			// checks for null to find an unset DepId will not see one here.
			get { return (System.String)GetValue((int)DepartmentFieldIndex.DepId, true); }
			set	{ SetValue((int)DepartmentFieldIndex.DepId, value); }
		}

		/// <summary> The DepIsHotelMaintenance property of the Entity Department<br/><br/></summary>
		public virtual Nullable<System.Boolean> DepIsHotelMaintenance
		{
			// The false argument keeps a stored null visible as null. A nullable flag like this
			// has three states: true, false and not set.
			get { return (Nullable<System.Boolean>)GetValue((int)DepartmentFieldIndex.DepIsHotelMaintenance, false); }
			set	{ SetValue((int)DepartmentFieldIndex.DepIsHotelMaintenance, value); }
		}

		/// <summary> The DepIsValidApinvoice property of the Entity Department<br/><br/></summary>
		public virtual Nullable<System.Boolean> DepIsValidApinvoice
		{
			// The false argument preserves null, so "not set" and false remain two separate
			// states. Any check on this flag should compare against true and not test HasValue
			// alone.
			get { return (Nullable<System.Boolean>)GetValue((int)DepartmentFieldIndex.DepIsValidApinvoice, false); }
			set	{ SetValue((int)DepartmentFieldIndex.DepIsValidApinvoice, value); }
		}

		/// <summary> The DepIsValidForEntity property of the Entity Department<br/><br/></summary>
		public virtual Nullable<System.Boolean> DepIsValidForEntity
		{
			// A null in the column reaches the caller as null because false is passed. Only the
			// nullable type can carry that state.
			get { return (Nullable<System.Boolean>)GetValue((int)DepartmentFieldIndex.DepIsValidForEntity, false); }
			set	{ SetValue((int)DepartmentFieldIndex.DepIsValidForEntity, value); }
		}

		/// <summary> The DepIsValidPo property of the Entity Department<br/><br/></summary>
		public virtual Nullable<System.Boolean> DepIsValidPo
		{
			// A stored null stays null, so code reading this flag must decide for itself how to
			// treat an unset value.
			get { return (Nullable<System.Boolean>)GetValue((int)DepartmentFieldIndex.DepIsValidPo, false); }
			set	{ SetValue((int)DepartmentFieldIndex.DepIsValidPo, value); }
		}

		/// <summary> The DepIsValidSupern property of the Entity Department<br/><br/></summary>
		public virtual System.Boolean DepIsValidSupern
		{
			// This property is not nullable, so true is passed to get the type default on null and
			// avoid an unboxing failure. A stored null therefore reads as false.
			get { return (System.Boolean)GetValue((int)DepartmentFieldIndex.DepIsValidSupern, true); }
			set	{ SetValue((int)DepartmentFieldIndex.DepIsValidSupern, value); }
		}

		/// <summary> The DepIsvalidsupt property of the Entity Department<br/><br/></summary>
		public virtual System.Boolean DepIsvalidsupt
		{
			// As with DepIsValidSupern above, a stored null reads as false here because the true
			// argument substitutes the default.
			get { return (System.Boolean)GetValue((int)DepartmentFieldIndex.DepIsvalidsupt, true); }
			set	{ SetValue((int)DepartmentFieldIndex.DepIsvalidsupt, value); }
		}

		/// <summary> The DepName property of the Entity Department<br/><br/></summary>
		public virtual System.String DepName
		{
			// Passing true swaps a null name for the type default, so a null test cannot detect a
			// missing name.
			get { return (System.String)GetValue((int)DepartmentFieldIndex.DepName, true); }
			set	{ SetValue((int)DepartmentFieldIndex.DepName, value); }
		}

		/// <summary> The DepPcngroup property of the Entity Department<br/><br/></summary>
		public virtual Nullable<System.Int16> DepPcngroup
		{
			// This is a nullable Int16, so values set here must fit between -32768 and 32767. A
			// stored null comes back as null because false is passed.
			get { return (Nullable<System.Int16>)GetValue((int)DepartmentFieldIndex.DepPcngroup, false); }
			set	{ SetValue((int)DepartmentFieldIndex.DepPcngroup, value); }
		}

		/// <summary> The DepSeq property of the Entity Department<br/><br/></summary>
		public virtual Nullable<System.Int32> DepSeq
		{
			// A null DepSeq comes back as null, not 0, so code that sorts by this value has to
			// decide where unset rows go.
			get { return (Nullable<System.Int32>)GetValue((int)DepartmentFieldIndex.DepSeq, false); }
			set	{ SetValue((int)DepartmentFieldIndex.DepSeq, value); }
		}

		/// <summary> The DepShortcode property of the Entity Department<br/><br/></summary>
		public virtual System.String DepShortcode
		{
			// The true argument means a null short code is not returned as null, so null checks
			// will not find a missing code.
			get { return (System.String)GetValue((int)DepartmentFieldIndex.DepShortcode, true); }
			set	{ SetValue((int)DepartmentFieldIndex.DepShortcode, value); }
		}

		/// <summary> The DepType property of the Entity Department<br/><br/></summary>
		public virtual System.String DepType
		{
			// The same rule as DepShortcode applies: a stored null is replaced by the type default
			// and does not reach the caller as null.
			get { return (System.String)GetValue((int)DepartmentFieldIndex.DepType, true); }
			set	{ SetValue((int)DepartmentFieldIndex.DepType, value); }
		}

		/// <summary> The DepUpdatedBy property of the Entity Department<br/><br/></summary>
		public virtual System.String DepUpdatedBy
		{
			// A null in this audit field is replaced by the type default on read, so the reader
			// cannot tell whether the column was empty.
			get { return (System.String)GetValue((int)DepartmentFieldIndex.DepUpdatedBy, true); }
			set	{ SetValue((int)DepartmentFieldIndex.DepUpdatedBy, value); }
		}

		/// <summary> The DepUpdatedOn property of the Entity Department<br/><br/></summary>
		public virtual System.DateTime DepUpdatedOn
		{
			// The property is a plain DateTime, so true is passed and a null column reads as
			// DateTime.MinValue. Checks for "never updated" must compare against that value,
			// because null cannot appear.
			get { return (System.DateTime)GetValue((int)DepartmentFieldIndex.DepUpdatedOn, true); }
			set	{ SetValue((int)DepartmentFieldIndex.DepUpdatedOn, value); }
		}

		/// <summary> The DepUsedInMarine property of the Entity Department<br/><br/></summary>
		public virtual Nullable<System.Boolean> DepUsedInMarine
		{
			// Passing false keeps a stored null as null, so the flag has three states: true, false
			// and not set.
			get { return (Nullable<System.Boolean>)GetValue((int)DepartmentFieldIndex.DepUsedInMarine, false); }
			set	{ SetValue((int)DepartmentFieldIndex.DepUsedInMarine, value); }
		}

		/// <summary> The DepVessel property of the Entity Department<br/><br/></summary>
		public virtual Nullable<System.Boolean> DepVessel
		{
			// The nullable bool and the false argument together let "not set" come through as null
			// rather than false.
			get { return (Nullable<System.Boolean>)GetValue((int)DepartmentFieldIndex.DepVessel, false); }
			set	{ SetValue((int)DepartmentFieldIndex.DepVessel, value); }
		}

		/// <summary> The Rowguid property of the Entity Department<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DepartmentFieldIndex.Rowguid, true); }
			// Guid cannot be null, so true is passed and a null column reads as Guid.Empty. An
			// entity with no stored value therefore shows Guid.Empty here.
			set	{ SetValue((int)DepartmentFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets (lazy loads) the related entities of type 'FNHOBMasterInvTemplateEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(FNHOBMasterInvTemplateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvTemplateEntity> FNHOBMasterInvTemplates
		{
			// The collection is created on first access and kept in _fNHOBMasterInvTemplates, so
			// later reads return the same instance. "Department" is the name of the navigator on
			// the related entity that points back here, and it must match that entity's property
			// name. Otherwise adding an item does not link it to this department.
			get { return GetOrCreateEntityCollection<FNHOBMasterInvTemplateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBMasterInvTemplateEntityFactory>("Department", true, false, ref _fNHOBMasterInvTemplates);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'InvoiceAccCompanyAPInhOriginEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(InvoiceAccCompanyAPInhOriginEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceAccCompanyAPInhOriginEntity> InvoiceAccCompanyAPInhOrigins
		{
			// The first read creates the collection and stores it in the ref field. Later reads
			// return that same cached object, so changes made to it persist across reads.
			get { return GetOrCreateEntityCollection<InvoiceAccCompanyAPInhOriginEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceAccCompanyAPInhOriginEntityFactory>("Department", true, false, ref _invoiceAccCompanyAPInhOrigins);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'InvoiceHeaderEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(InvoiceHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity> InvoiceHeaders
		{
			// "Department" has to stay in step with the back-reference property on
			// InvoiceHeaderEntity, because this name is how the two sides are tied together.
			get { return GetOrCreateEntityCollection<InvoiceHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderEntityFactory>("Department", true, false, ref _invoiceHeaders);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'InvoiceHeaderTemporaryEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(InvoiceHeaderTemporaryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity> InvoiceHeaderTemporaries
		{
			// The collection is built on first use and cached in _invoiceHeaderTemporaries.
			// Reading this property on a new entity never returns null.
			get { return GetOrCreateEntityCollection<InvoiceHeaderTemporaryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryEntityFactory>("Department", true, false, ref _invoiceHeaderTemporaries);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'VessInvoiceHeaderTemporaryEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(VessInvoiceHeaderTemporaryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity> VessInvoiceHeaderTemporaries
		{
			// This collection is cached in its own backing field, separate from
			// InvoiceHeaderTemporaries. The two collections are never shared.
			get { return GetOrCreateEntityCollection<VessInvoiceHeaderTemporaryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VessInvoiceHeaderTemporaryEntityFactory>("Department", true, false, ref _vessInvoiceHeaderTemporaries);	}
		}
		
		/// <summary>Gets (lazy loads) the related entities of type 'CompanyContactEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CompanyContactEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyContactEntity> CompanyContacts
		{
			// On first read the collection is created and then kept, so items added before saving
			// stay attached to this instance.
			get { return GetOrCreateEntityCollection<CompanyContactEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyContactEntityFactory>("Department", true, false, ref _companyContacts);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'CrewCostCentreEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewCostCentreEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCostCentreEntity> CrewCostCentres
		{
			// Creating the collection on first read means a department with no cost centres still
			// returns an empty collection rather than null.
			get { return GetOrCreateEntityCollection<CrewCostCentreEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCostCentreEntityFactory>("Department", true, false, ref _crewCostCentres);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'CrewPlanningPoolVesselRuleEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewPlanningPoolVesselRuleEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity> CrewPlanningPoolVesselRules
		{
			// "Department" names the navigator on CrewPlanningPoolVesselRuleEntity, and renaming
			// that navigator requires changing this string too.
			get { return GetOrCreateEntityCollection<CrewPlanningPoolVesselRuleEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanningPoolVesselRuleEntityFactory>("Department", true, false, ref _crewPlanningPoolVesselRules);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'CrewRankEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewRankEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRankEntity> CrewRank
		{
			// This property is named in the singular, but it still holds a 1:n collection that is
			// cached in _crewRank after the first read.
			get { return GetOrCreateEntityCollection<CrewRankEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory>("Department", true, false, ref _crewRank);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'VesDrillCampaignCrewListEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignCrewListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignCrewListEntity> VesDrillCampaignCrewLists
		{
			// The same create-once, cache-in-field pattern applies here, with "Department" as the
			// back-reference name.
			get { return GetOrCreateEntityCollection<VesDrillCampaignCrewListEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignCrewListEntityFactory>("Department", true, false, ref _vesDrillCampaignCrewLists);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'HotelDefectAutoAssignOfficeEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(HotelDefectAutoAssignOfficeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignOfficeEntity> HotelDefectAutoAssignOffices
		{
			// The collection is created on first access and held in _hotelDefectAutoAssignOffices
			// for the life of this entity instance.
			get { return GetOrCreateEntityCollection<HotelDefectAutoAssignOfficeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAutoAssignOfficeEntityFactory>("Department", true, false, ref _hotelDefectAutoAssignOffices);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'HotelDefectAutoAssignVesselEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(HotelDefectAutoAssignVesselEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignVesselEntity> HotelDefectAutoAssignVessels
		{
			// This collection is cached in its own field, separate from
			// HotelDefectAutoAssignOffices, even though the related names are similar.
			get { return GetOrCreateEntityCollection<HotelDefectAutoAssignVesselEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAutoAssignVesselEntityFactory>("Department", true, false, ref _hotelDefectAutoAssignVessels);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'HotelDefectCrewListEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(HotelDefectCrewListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectCrewListEntity> HotelDefectCrewLists
		{
			// A read never returns null because the helper creates the collection when the backing
			// field is still empty.
			get { return GetOrCreateEntityCollection<HotelDefectCrewListEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectCrewListEntityFactory>("Department", true, false, ref _hotelDefectCrewLists);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'HotelDefectReportWorkOrderEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(HotelDefectReportWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity> HotelDefectReportWorkOrders
		{
			// "Department" must match the navigator on HotelDefectReportWorkOrderEntity so that
			// items added here point back to this department.
			get { return GetOrCreateEntityCollection<HotelDefectReportWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectReportWorkOrderEntityFactory>("Department", true, false, ref _hotelDefectReportWorkOrders);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'HotelDefectWorkOrderEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(HotelDefectWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity> HotelDefectWorkOrders
		{
			// This collection is separate from HotelDefectReportWorkOrders, and each one has its
			// own backing field.
			get { return GetOrCreateEntityCollection<HotelDefectWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory>("Department", true, false, ref _hotelDefectWorkOrders);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'JsaCrewListEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(JsaCrewListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaCrewListEntity> JsaCrewLists
		{
			// The collection is created on first read and then reused, so later reads see the same
			// items.
			get { return GetOrCreateEntityCollection<JsaCrewListEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaCrewListEntityFactory>("Department", true, false, ref _jsaCrewLists);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'MocCrewListEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(MocCrewListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocCrewListEntity> MocCrewLists
		{
			// The same lazy create-and-cache pattern applies, keyed to the "Department" navigator
			// on the related entity.
			get { return GetOrCreateEntityCollection<MocCrewListEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocCrewListEntityFactory>("Department", true, false, ref _mocCrewLists);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'ScheduleTaskEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ScheduleTaskEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ScheduleTaskEntity> ScheduleTasks
		{
			// On a new entity this returns an empty collection, and it is filled only by a fetch
			// or by items added in code.
			get { return GetOrCreateEntityCollection<ScheduleTaskEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ScheduleTaskEntityFactory>("Department", true, false, ref _scheduleTasks);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'WorkOrderEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(WorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderEntity> WorkOrders
		{
			// The backing field _workOrders holds the single instance that every later read
			// returns.
			get { return GetOrCreateEntityCollection<WorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkOrderEntityFactory>("Department", true, false, ref _workOrders);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'PMSLibraryScheduleTaskEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(PMSLibraryScheduleTaskEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity> PMSLibraryScheduleTasks
		{
			// This is separate from ScheduleTasks, and each collection is cached in its own field.
			get { return GetOrCreateEntityCollection<PMSLibraryScheduleTaskEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryScheduleTaskEntityFactory>("Department", true, false, ref _pMSLibraryScheduleTasks);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'ENTPurchOrderEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ENTPurchOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity> ENTPurchOrders
		{
			// The collection is created on first read, and "Department" ties each purchase order
			// back to this entity.
			get { return GetOrCreateEntityCollection<ENTPurchOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPurchOrderEntityFactory>("Department", true, false, ref _eNTPurchOrders);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'ENTPURCHPARTICULAREntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ENTPURCHPARTICULAREntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity> ENTPURCHPARTICULARs
		{
			// The same create-once pattern applies, stored in _eNTPURCHPARTICULARs.
			get { return GetOrCreateEntityCollection<ENTPURCHPARTICULAREntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory>("Department", true, false, ref _eNTPURCHPARTICULARs);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'PurchasingTrackerEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(PurchasingTrackerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchasingTrackerEntity> PurchasingTrackers
		{
			// A read always yields a collection because one is created when the field is empty.
			get { return GetOrCreateEntityCollection<PurchasingTrackerEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchasingTrackerEntityFactory>("Department", true, false, ref _purchasingTrackers);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'PurchorderEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(PurchorderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity> Purchorders
		{
			// This is separate from ENTPurchOrders, and each collection keeps its own cached
			// instance.
			get { return GetOrCreateEntityCollection<PurchorderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchorderEntityFactory>("Department", true, false, ref _purchorders);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'UserDetailEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(UserDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserDetailEntity> UserDetails
		{
			// The collection is created on first access and then reused for the life of the
			// entity.
			get { return GetOrCreateEntityCollection<UserDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserDetailEntityFactory>("Department", true, false, ref _userDetails);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'FleetEntity' which are related to this entity via a relation of type 'm:n', using the relation FleetDepartment.<br/><br/></summary>
		[TypeContainedAttribute(typeof(FleetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FleetEntity> Fleets
		{
			// The comment above describes this as an m:n relation through FleetDepartment, yet the
			// same helper and the "Department" name are used as for the 1:n collections.
			get { return GetOrCreateEntityCollection<FleetEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FleetEntityFactory>("Department", true, false, ref _fleets);	}
		}
		
		/// <summary>Gets (lazy loads) the related entities of type 'FleetDepartmentEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(FleetDepartmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FleetDepartmentEntity> FleetDepartments
		{
			// This holds the FleetDepartment link rows themselves, which the comment on Fleets
			// names as the relation behind that m:n collection.
			get { return GetOrCreateEntityCollection<FleetDepartmentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FleetDepartmentEntityFactory>("Department", true, false, ref _fleetDepartments);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'POSPortPlanningActivityEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(POSPortPlanningActivityEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity> POSPortPlanningActivities
		{
			// This is the collection that PrefetchPathPOSPortPlanningActivities fills, so the
			// property name must match the string used in that path.
			get { return GetOrCreateEntityCollection<POSPortPlanningActivityEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSPortPlanningActivityEntityFactory>("Department", true, false, ref _pOSPortPlanningActivities);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'VesparticularEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(VesparticularEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity> Vesparticulars
		{
			// PrefetchPathVesparticulars fills this property by name, so renaming it requires
			// changing that path too.
			get { return GetOrCreateEntityCollection<VesparticularEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory>("Department", true, false, ref _vesparticulars);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'VesparticularTemplateEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(VesparticularTemplateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularTemplateEntity> VesparticularTemplates
		{
			// This is the target of PrefetchPathVesparticularTemplates, and the two names must
			// stay identical.
			get { return GetOrCreateEntityCollection<VesparticularTemplateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularTemplateEntityFactory>("Department", true, false, ref _vesparticularTemplates);	}
		}

		/// <summary>Gets (lazy loads) the related entities of type 'VesselComponentEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(VesselComponentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselComponentEntity> VesselComponents
		{
			// This is the target of PrefetchPathVesselComponents. It is cached in
			// _vesselComponents after the first read or prefetch.
			get { return GetOrCreateEntityCollection<VesselComponentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselComponentEntityFactory>("Department", true, false, ref _vesselComponents);	}
		}

	}
}
