using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewPersonalDetail'.<br /><br />
	/// </summary>
	public partial class CrewPersonalDetailEntity : CommonEntityBase
	{
		/// <summary>Creates a new CrewPersonalDetailEntity.PrefetchPathVessel prefetch path element which can be used for fetching related entities with a query using prefetch paths.</summary>
		/// <returns>IPrefetchPathElement2 instance which represents the related entity when used as part of a Prefetch Path.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// Each read builds a new prefetch element, so callers may change their copy without
			// affecting other queries. The [0] picks the first relation registered for "Vessel".
			// The element is marked ManyToOne, so at most one vessel is fetched per crew record.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Creates a new CrewPersonalDetailEntity.PrefetchPathCrewDocumentArchived prefetch path element which can be used for fetching related entities with a query using prefetch paths.</summary>
		/// <returns>IPrefetchPathElement2 instance which represents the related entity when used as part of a Prefetch Path.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentArchived
		{
			// Built fresh on every read, like the vessel path. It is marked OneToMany, so fetching
			// this path fills a collection of archived documents rather than a single entity.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentArchivedEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentArchived")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentArchivedEntity, 0, null, null, null, null, "CrewDocumentArchived", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Creates a new CrewPersonalDetailEntity.PrefetchPathCrewProcessed prefetch path element which can be used for fetching related entities with a query using prefetch paths.</summary>
		/// <returns>IPrefetchPathElement2 instance which represents the related entity when used as part of a Prefetch Path.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewProcessed
		{
			// Same pattern as the archived-document path. The string "CrewProcessed" must match
			// the field name that GetRelationsForField knows, or the [0] index has no relation to
			// return.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewProcessedEntityFactory))), (IEntityRelation)GetRelationsForField("CrewProcessed")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewProcessedEntity, 0, null, null, null, null, "CrewProcessed", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>The CustomProperties for this entity type. The string keys must match field names of the entity's fields.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		
		/// <summary>The custom properties available for field of this entity, per field (value) per field (key).</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>The custom properties available for the fields of this entity type, per field (value) per field (key). The string keys must match field names of the entity's fields.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The Apl ID<br/><br/></summary>
		public virtual System.String AplId
		{
			// Every string getter in this class passes true, which asks GetValue to return a type
			// default instead of null when the field holds no value. Callers should not treat a
			// returned value as proof that the column was filled.
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.AplId, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.AplId, value); }
		}

		/// <summary>The CcnId property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CcnId
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CcnId, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CcnId, value); }
		}

		/// <summary>The CctId property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CctId
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CctId, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CctId, value); }
		}

		/// <summary>The CdsId property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CdsId
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CdsId, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CdsId, value); }
		}

		/// <summary>The CduId property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CduId
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CduId, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CduId, value); }
		}

		/// <summary>The CetId property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CetId
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CetId, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CetId, value); }
		}

		/// <summary>The CpdPlanRestrictType property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.Int32> CpdPlanRestrictType
		{
			// Nullable getters pass false, so a missing value comes back as null rather than a
			// default. This keeps "not set" apart from 0.
			get { return (Nullable<System.Int32>)GetValue((int)CrewPersonalDetailFieldIndex.CpdPlanRestrictType, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CpdPlanRestrictType, value); }
		}

		/// <summary>The CplId property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CplId
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CplId, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CplId, value); }
		}

		/// <summary>The CplIdCmp property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CplIdCmp
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CplIdCmp, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CplIdCmp, value); }
		}

		/// <summary>The CplIdPlan property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CplIdPlan
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CplIdPlan, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CplIdPlan, value); }
		}

		/// <summary>The CplIdPlanPrev property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CplIdPlanPrev
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CplIdPlanPrev, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CplIdPlanPrev, value); }
		}

		/// <summary>The CplIdRecruiter property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CplIdRecruiter
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CplIdRecruiter, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CplIdRecruiter, value); }
		}

		/// <summary>The CpoId property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CpoId
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CpoId, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CpoId, value); }
		}

		/// <summary>The CrsId property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrsId
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrsId, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrsId, value); }
		}

		/// <summary>The Crw3rdPartyAgent property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String Crw3rdPartyAgent
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.Crw3rdPartyAgent, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.Crw3rdPartyAgent, value); }
		}

		/// <summary>The CrwAge property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.Int32> CrwAge
		{
			// This property has no setter, so the entity never writes a value for it. It can only
			// be read from what was fetched.
			get { return (Nullable<System.Int32>)GetValue((int)CrewPersonalDetailFieldIndex.CrwAge, false); }
		}

		/// <summary>The CrwAlcPol property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.Boolean CrwAlcPol
		{
			// This is a non-nullable bool read with the default flag on, so a null stored value
			// reads as false. A reader cannot tell "false" from "never set".
			get { return (System.Boolean)GetValue((int)CrewPersonalDetailFieldIndex.CrwAlcPol, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwAlcPol, value); }
		}

		/// <summary>The CrwAlcPolSignDate property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.DateTime> CrwAlcPolSignDate
		{
			// This is kept nullable so an unsigned policy can carry no date. It is paired with
			// CrwAlcPol, but the entity does not enforce any link between the two.
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPersonalDetailFieldIndex.CrwAlcPolSignDate, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwAlcPolSignDate, value); }
		}

		/// <summary>The CrwAlien property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.Boolean CrwAlien
		{
			// The default flag is on, so a null value reads as false.
			get { return (System.Boolean)GetValue((int)CrewPersonalDetailFieldIndex.CrwAlien, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwAlien, value); }
		}

		/// <summary>The CrwAppraisalRequestedRank property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwAppraisalRequestedRank
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwAppraisalRequestedRank, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwAppraisalRequestedRank, value); }
		}

		/// <summary>The CrwBloodGroup property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwBloodGroup
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwBloodGroup, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwBloodGroup, value); }
		}

		/// <summary>The CrwBoilerSuit property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.Int32> CrwBoilerSuit
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewPersonalDetailFieldIndex.CrwBoilerSuit, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwBoilerSuit, value); }
		}

		/// <summary>The CrwCancelled property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.Boolean CrwCancelled
		{
			// The default flag is on, so a null value reads as false.
			get { return (System.Boolean)GetValue((int)CrewPersonalDetailFieldIndex.CrwCancelled, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwCancelled, value); }
		}

		/// <summary>The CrwCapSize property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.Int32> CrwCapSize
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewPersonalDetailFieldIndex.CrwCapSize, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwCapSize, value); }
		}

		/// <summary>The CrwChestMeasure property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.Int32> CrwChestMeasure
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewPersonalDetailFieldIndex.CrwChestMeasure, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwChestMeasure, value); }
		}

		/// <summary>The CrwCityBirth property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwCityBirth
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwCityBirth, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwCityBirth, value); }
		}

		/// <summary>The CrwCollarSize property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.Int32> CrwCollarSize
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewPersonalDetailFieldIndex.CrwCollarSize, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwCollarSize, value); }
		}

		/// <summary>The CrwComplexion property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwComplexion
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwComplexion, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwComplexion, value); }
		}

		/// <summary>The CrwCreatedBy property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwCreatedBy
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwCreatedBy, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwCreatedBy, value); }
		}

		/// <summary>The CrwCreatedOn property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.DateTime> CrwCreatedOn
		{
			// This is nullable, unlike CrwUpdatedOn, so a record can exist with no creation time.
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPersonalDetailFieldIndex.CrwCreatedOn, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwCreatedOn, value); }
		}

		/// <summary>The CrwCrewManagementOff property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwCrewManagementOff
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwCrewManagementOff, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwCrewManagementOff, value); }
		}

		/// <summary>The CrwCrewSupplyOffice property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwCrewSupplyOffice
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwCrewSupplyOffice, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwCrewSupplyOffice, value); }
		}

		/// <summary>The CrwDateLeftCompany property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.DateTime> CrwDateLeftCompany
		{
			// Both the leave date and the rejoin date are nullable and independent. The entity
			// does not require one to precede the other.
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPersonalDetailFieldIndex.CrwDateLeftCompany, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwDateLeftCompany, value); }
		}

		/// <summary>The CrwDateRejoinedCompany property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.DateTime> CrwDateRejoinedCompany
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPersonalDetailFieldIndex.CrwDateRejoinedCompany, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwDateRejoinedCompany, value); }
		}

		/// <summary>The CrwDefDuration property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.Int32> CrwDefDuration
		{
			// The duration is a bare number. Its meaning depends on CrwDefDurationUnit, which is
			// stored and set separately.
			get { return (Nullable<System.Int32>)GetValue((int)CrewPersonalDetailFieldIndex.CrwDefDuration, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwDefDuration, value); }
		}

		/// <summary>The CrwDefDurationUnit property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwDefDurationUnit
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwDefDurationUnit, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwDefDurationUnit, value); }
		}

		/// <summary>The CrwDob property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.DateTime> CrwDob
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPersonalDetailFieldIndex.CrwDob, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwDob, value); }
		}

		/// <summary>The CrwEducBackGrd property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwEducBackGrd
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwEducBackGrd, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwEducBackGrd, value); }
		}

		/// <summary>The CrwEmailAdd property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwEmailAdd
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwEmailAdd, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwEmailAdd, value); }
		}

		/// <summary>The CrwEmployeeNo property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwEmployeeNo
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwEmployeeNo, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwEmployeeNo, value); }
		}

		/// <summary>The CrwEmployerId property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwEmployerId
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwEmployerId, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwEmployerId, value); }
		}

		/// <summary>The CrwEmploymentEntity property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwEmploymentEntity
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwEmploymentEntity, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwEmploymentEntity, value); }
		}

		/// <summary>The CrwEmploymentType property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwEmploymentType
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwEmploymentType, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwEmploymentType, value); }
		}

		/// <summary>The CrwExpectedCur property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwExpectedCur
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwExpectedCur, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwExpectedCur, value); }
		}

		/// <summary>The CrwExpectedWage property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> CrwExpectedWage
		{
			// The amount is stored apart from its currency in CrwExpectedWageCur. Setting one does
			// not update the other.
			get { return (Nullable<System.Decimal>)GetValue((int)CrewPersonalDetailFieldIndex.CrwExpectedWage, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwExpectedWage, value); }
		}

		/// <summary>The CrwExpectedWageCur property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwExpectedWageCur
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwExpectedWageCur, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwExpectedWageCur, value); }
		}

		/// <summary>The CrwEyeColour property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwEyeColour
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwEyeColour, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwEyeColour, value); }
		}

		/// <summary>The CrwFaxNo property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwFaxNo
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwFaxNo, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwFaxNo, value); }
		}

		/// <summary>The CrwFinancialCode property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.Int32> CrwFinancialCode
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewPersonalDetailFieldIndex.CrwFinancialCode, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwFinancialCode, value); }
		}

		/// <summary>The CrwForeName property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwForeName
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwForeName, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwForeName, value); }
		}

		/// <summary>The CrwGender property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwGender
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwGender, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwGender, value); }
		}

		/// <summary>The CrwHairColour property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwHairColour
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwHairColour, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwHairColour, value); }
		}

		/// <summary>The CrwHeight property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.Int32> CrwHeight
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewPersonalDetailFieldIndex.CrwHeight, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwHeight, value); }
		}

		/// <summary>The CrwId property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwId, value); }
		}

		/// <summary>The CrwInsideLeg property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.Int32> CrwInsideLeg
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewPersonalDetailFieldIndex.CrwInsideLeg, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwInsideLeg, value); }
		}

		/// <summary>The CrwIntPool property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwIntPool
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwIntPool, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwIntPool, value); }
		}

		/// <summary>The CrwIsTempPin property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.Boolean> CrwIsTempPin
		{
			// This is a nullable bool, so it has three states: true, false and unset. Do not
			// collapse null into false without care.
			get { return (Nullable<System.Boolean>)GetValue((int)CrewPersonalDetailFieldIndex.CrwIsTempPin, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwIsTempPin, value); }
		}

		/// <summary>The CrwJoinedDate property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.DateTime> CrwJoinedDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPersonalDetailFieldIndex.CrwJoinedDate, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwJoinedDate, value); }
		}

		/// <summary>The CrwLastContacted property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.DateTime> CrwLastContacted
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPersonalDetailFieldIndex.CrwLastContacted, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwLastContacted, value); }
		}

		/// <summary>The CrwLastOfficeVisit property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.DateTime> CrwLastOfficeVisit
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPersonalDetailFieldIndex.CrwLastOfficeVisit, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwLastOfficeVisit, value); }
		}

		/// <summary>The CrwLastPlanningRestricted property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.Boolean> CrwLastPlanningRestricted
		{
			// This is a nullable tri-state like CrwPlanningRestricted. Each holds its own value,
			// and neither is derived from the other.
			get { return (Nullable<System.Boolean>)GetValue((int)CrewPersonalDetailFieldIndex.CrwLastPlanningRestricted, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwLastPlanningRestricted, value); }
		}

		/// <summary>The CrwLastPlanRestrictType property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.Int32> CrwLastPlanRestrictType
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewPersonalDetailFieldIndex.CrwLastPlanRestrictType, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwLastPlanRestrictType, value); }
		}

		/// <summary>The CrwMarStatus property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwMarStatus
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwMarStatus, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwMarStatus, value); }
		}

		/// <summary>The CrwMedComm property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwMedComm
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwMedComm, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwMedComm, value); }
		}

		/// <summary>The CrwMedHistory property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.Boolean CrwMedHistory
		{
			// The default flag is on, so a null value reads as false.
			get { return (System.Boolean)GetValue((int)CrewPersonalDetailFieldIndex.CrwMedHistory, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwMedHistory, value); }
		}

		/// <summary>The CrwMiddleNames property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwMiddleNames
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwMiddleNames, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwMiddleNames, value); }
		}

		/// <summary>The CrwMobileNo property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwMobileNo
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwMobileNo, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwMobileNo, value); }
		}

		/// <summary>The CrwNearAirport property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwNearAirport
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwNearAirport, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwNearAirport, value); }
		}

		/// <summary>The CrwNearRailwayStation property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwNearRailwayStation
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwNearRailwayStation, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwNearRailwayStation, value); }
		}

		/// <summary>The CrwNextVesId property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwNextVesId
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwNextVesId, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwNextVesId, value); }
		}

		/// <summary>The CrwNid property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.Int64> CrwNid
		{
			// This is a 64-bit nullable numeric id. It is separate from the string CrwId.
			get { return (Nullable<System.Int64>)GetValue((int)CrewPersonalDetailFieldIndex.CrwNid, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwNid, value); }
		}

		/// <summary>The CrwOldId property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwOldId
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwOldId, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwOldId, value); }
		}

		/// <summary>The CrwOriginCountry property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwOriginCountry
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwOriginCountry, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwOriginCountry, value); }
		}

		/// <summary>The CrwOwnerPool property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwOwnerPool
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwOwnerPool, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwOwnerPool, value); }
		}

		/// <summary>The CrwOwnerPoolPrev property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwOwnerPoolPrev
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwOwnerPoolPrev, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwOwnerPoolPrev, value); }
		}

		/// <summary>The CrwOwnerSeafarer property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.Boolean CrwOwnerSeafarer
		{
			// The default flag is on, so a null value reads as false.
			get { return (System.Boolean)GetValue((int)CrewPersonalDetailFieldIndex.CrwOwnerSeafarer, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwOwnerSeafarer, value); }
		}

		/// <summary>The CrwOwnerStartDate property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.DateTime> CrwOwnerStartDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPersonalDetailFieldIndex.CrwOwnerStartDate, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwOwnerStartDate, value); }
		}

		/// <summary>The CrwPatriarchName property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwPatriarchName
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwPatriarchName, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwPatriarchName, value); }
		}

		/// <summary>The CrwPatronym property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwPatronym
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwPatronym, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwPatronym, value); }
		}

		/// <summary>The CrwPayThroughSystem property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.Boolean CrwPayThroughSystem
		{
			// The default flag is on, so a null value reads as false.
			get { return (System.Boolean)GetValue((int)CrewPersonalDetailFieldIndex.CrwPayThroughSystem, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwPayThroughSystem, value); }
		}

		/// <summary>The CrwPid property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwPid
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwPid, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwPid, value); }
		}

		/// <summary>The CrwPidOld property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwPidOld
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwPidOld, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwPidOld, value); }
		}

		/// <summary>The CrwPin property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwPin
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwPin, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwPin, value); }
		}

		/// <summary>The CrwPlanningRestricted property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.Boolean> CrwPlanningRestricted
		{
			// This is a nullable tri-state. A null value means unset, not "not restricted".
			get { return (Nullable<System.Boolean>)GetValue((int)CrewPersonalDetailFieldIndex.CrwPlanningRestricted, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwPlanningRestricted, value); }
		}

		/// <summary>The CrwPreferenceFactor property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> CrwPreferenceFactor
		{
			// This is a nullable decimal, so an absent factor is null rather than 0.
			get { return (Nullable<System.Decimal>)GetValue((int)CrewPersonalDetailFieldIndex.CrwPreferenceFactor, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwPreferenceFactor, value); }
		}

		/// <summary>The CrwReadyForPromotion property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.Boolean> CrwReadyForPromotion
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewPersonalDetailFieldIndex.CrwReadyForPromotion, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwReadyForPromotion, value); }
		}

		/// <summary>The CrwRequestedRank property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwRequestedRank
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwRequestedRank, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwRequestedRank, value); }
		}

		/// <summary>The CrwRestricted property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.Boolean CrwRestricted
		{
			// This is a non-nullable bool, unlike CrwPlanningRestricted. A null value reads as
			// false.
			get { return (System.Boolean)GetValue((int)CrewPersonalDetailFieldIndex.CrwRestricted, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwRestricted, value); }
		}

		/// <summary>The CrwSecondedOffice property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwSecondedOffice
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwSecondedOffice, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwSecondedOffice, value); }
		}

		/// <summary>The CrwSeniorityDate property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.DateTime> CrwSeniorityDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPersonalDetailFieldIndex.CrwSeniorityDate, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwSeniorityDate, value); }
		}

		/// <summary>The CrwShipManagementOff property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwShipManagementOff
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwShipManagementOff, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwShipManagementOff, value); }
		}

		/// <summary>The CrwShoeSize property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.Int32> CrwShoeSize
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewPersonalDetailFieldIndex.CrwShoeSize, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwShoeSize, value); }
		}

		/// <summary>The CrwShoeWidth property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwShoeWidth
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwShoeWidth, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwShoeWidth, value); }
		}

		/// <summary>The CrwSocialSecNo property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwSocialSecNo
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwSocialSecNo, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwSocialSecNo, value); }
		}

		/// <summary>The CrwSocSecOrig property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwSocSecOrig
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwSocSecOrig, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwSocSecOrig, value); }
		}

		/// <summary>The CrwSourceId property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwSourceId
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwSourceId, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwSourceId, value); }
		}

		/// <summary>The CrwSourceSystem property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwSourceSystem
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwSourceSystem, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwSourceSystem, value); }
		}

		/// <summary>The CrwSpecSkills property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwSpecSkills
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwSpecSkills, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwSpecSkills, value); }
		}

		/// <summary>The CrwSurname property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwSurname
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwSurname, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwSurname, value); }
		}

		/// <summary>The CrwSweaterSize property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.Int32> CrwSweaterSize
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewPersonalDetailFieldIndex.CrwSweaterSize, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwSweaterSize, value); }
		}

		/// <summary>The CrwTaxNo property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwTaxNo
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwTaxNo, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwTaxNo, value); }
		}

		/// <summary>The CrwTaxNoOrig property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwTaxNoOrig
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwTaxNoOrig, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwTaxNoOrig, value); }
		}

		/// <summary>The CrwTelephone1 property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwTelephone1
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwTelephone1, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwTelephone1, value); }
		}

		/// <summary>The CrwTelephone2 property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwTelephone2
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwTelephone2, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwTelephone2, value); }
		}

		/// <summary>The CrwTelephone3 property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwTelephone3
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwTelephone3, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwTelephone3, value); }
		}

		/// <summary>The CrwTelephone4 property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwTelephone4
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwTelephone4, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwTelephone4, value); }
		}

		/// <summary>The CrwTrainingManager property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwTrainingManager
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwTrainingManager, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwTrainingManager, value); }
		}

		/// <summary>The CrwUpdatedBy property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwUpdatedBy, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwUpdatedBy, value); }
		}

		/// <summary>The CrwUpdatedOn property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.DateTime CrwUpdatedOn
		{
			// This is a non-nullable DateTime read with the default flag on, so a null stored
			// value reads as the DateTime default, not null. Check for that value before comparing
			// dates.
			get { return (System.DateTime)GetValue((int)CrewPersonalDetailFieldIndex.CrwUpdatedOn, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwUpdatedOn, value); }
		}

		/// <summary>The CrwWageType property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CrwWageType
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CrwWageType, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwWageType, value); }
		}

		/// <summary>The CrwWaistMeasure property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.Int32> CrwWaistMeasure
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewPersonalDetailFieldIndex.CrwWaistMeasure, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwWaistMeasure, value); }
		}

		/// <summary>The CrwWeight property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual Nullable<System.Int32> CrwWeight
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewPersonalDetailFieldIndex.CrwWeight, false); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CrwWeight, value); }
		}

		/// <summary>The CtiId property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String CtiId
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.CtiId, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.CtiId, value); }
		}

		/// <summary>The FltId property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String FltId
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.FltId, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.FltId, value); }
		}

		/// <summary>The NatId property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String NatId
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.NatId, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.NatId, value); }
		}

		/// <summary>The PopId property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String PopId
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.PopId, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.PopId, value); }
		}

		/// <summary>The RecruiterId property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String RecruiterId
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.RecruiterId, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.RecruiterId, value); }
		}

		/// <summary>The RecruitmentTmtId property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String RecruitmentTmtId
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.RecruitmentTmtId, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.RecruitmentTmtId, value); }
		}

		/// <summary>The RetId property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String RetId
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.RetId, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.RetId, value); }
		}

		/// <summary>The RnkId property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.RnkId, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.RnkId, value); }
		}

		/// <summary>The RnkIdForPromotion property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.String RnkIdForPromotion
		{
			get { return (System.String)GetValue((int)CrewPersonalDetailFieldIndex.RnkIdForPromotion, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.RnkIdForPromotion, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewPersonalDetail<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// This is a non-nullable Guid, so a missing value reads as the Guid default.
			get { return (System.Guid)GetValue((int)CrewPersonalDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPersonalDetailFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'FnOcrRecoveryEntity' which has a Normal (1:n) relation with this entity.</summary>
		[TypeContainedAttribute(typeof(FnOcrRecoveryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnOcrRecoveryEntity> FnOcrRecoveries
		{
			// The collection is created on first read and kept in the backing field, so later
			// reads return the same instance. The string "CrewPersonalDetail" names the navigator
			// on the related side that points back to this entity.
			get { return GetOrCreateEntityCollection<FnOcrRecoveryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnOcrRecoveryEntityFactory>("CrewPersonalDetail", true, false, ref _fnOcrRecoveries); }
		}

		/// <summary> Gets / sets related entity of type 'ApsContributionEntity' which has a Normal (1:n) relation with this entity.</summary>
		[TypeContainedAttribute(typeof(ApsContributionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionEntity> ApsContributions
		{
			// The collection is created lazily and reused, like FnOcrRecoveries. It is linked back
			// through the "CrewPersonalDetail" navigator.
			get { return GetOrCreateEntityCollection<ApsContributionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsContributionEntityFactory>("CrewPersonalDetail", true, false, ref _apsContributions); }
		}

		/// <summary> Gets / sets related entity of type 'CloudEntityScannedForCrewEntity' which has a Normal (1:n) relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CloudEntityScannedForCrewEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityScannedForCrewEntity> CloudEntityScannedForCrews
		{
			// The collection is created lazily and reused. It is linked back through the
			// "CrewPersonalDetail" navigator.
			get { return GetOrCreateEntityCollection<CloudEntityScannedForCrewEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CloudEntityScannedForCrewEntityFactory>("CrewPersonalDetail", true, false, ref _cloudEntityScannedForCrews); }
		}

		/// <summary> Gets / sets related entity of type 'CrewAbbyyResultEntity' which has a Normal (1:n) relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CrewAbbyyResultEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyyResultEntity> CrewAbbyyResults
		{
			// The collection is created lazily and reused. It is linked back through the
			// "CrewPersonalDetail" navigator.
			get { return GetOrCreateEntityCollection<CrewAbbyyResultEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAbbyyResultEntityFactory>("CrewPersonalDetail", true, false, ref _crewAbbyyResults); }
		}

		/// <summary> Gets / sets related entity of type 'CrewAbbyySentEntity' which has a Normal (1:n) relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CrewAbbyySentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyySentEntity> CrewAbbyySents
		{
			// The collection is created lazily and reused. It is linked back through the
			// "CrewPersonalDetail" navigator.
			get { return GetOrCreateEntityCollection<CrewAbbyySentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAbbyySentEntityFactory>("CrewPersonalDetail", true, false, ref _crewAbbyySents); }
		}

		/// <summary> Gets / sets related entity of type 'CrewAddressEntity' which has a Normal (1:n) relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CrewAddressEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAddressEntity> CrewAddresses
		{
			// The collection is created lazily and reused. It is linked back through the
			// "CrewPersonalDetail" navigator.
			get { return GetOrCreateEntityCollection<CrewAddressEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAddressEntityFactory>("CrewPersonalDetail", true, false, ref _crewAddresses); }
		}

		/// <summary> Gets / sets related entity of type 'CrewAllotmentEntity' which has a Normal (1:n) relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CrewAllotmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAllotmentEntity> CrewAllotments
		{
			// The collection is created lazily and reused. It is linked back through the
			// "CrewPersonalDetail" navigator.
			get { return GetOrCreateEntityCollection<CrewAllotmentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAllotmentEntityFactory>("CrewPersonalDetail", true, false, ref _crewAllotments); }
		}

		/// <summary> Gets / sets related entity of type 'CrewAppraisalEntity' which has a Normal (1:n) relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CrewAppraisalEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity> CrewAppraisals
		{
			// This is the first of three appraisal collections of the same entity type. They
			// differ only in the back-navigator name: "CrewPersonalDetail", "CrewPersonalDetail1"
			// and "CrewPersonalDetail2". Swapping a name would bind the collection to a different
			// relation.
			get { return GetOrCreateEntityCollection<CrewAppraisalEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalEntityFactory>("CrewPersonalDetail", true, false, ref _crewAppraisals); }
		}

		/// <summary> Gets / sets related entity of type 'CrewAppraisalEntity' which has a Normal (1:n) relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CrewAppraisalEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity> CrewAppraisals1
		{
			// This uses the "CrewPersonalDetail1" navigator, so it holds appraisals linked through
			// a different relation than CrewAppraisals. An appraisal can show up in more than one
			// of the three collections.
			get { return GetOrCreateEntityCollection<CrewAppraisalEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalEntityFactory>("CrewPersonalDetail1", true, false, ref _crewAppraisals1); }
		}

		/// <summary> Gets / sets related entity of type 'CrewAppraisalEntity' which has a Normal (1:n) relation with this entity.</summary>
		[TypeContainedAttribute(typeof(CrewAppraisalEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity> CrewAppraisals2
		{
			// This uses the "CrewPersonalDetail2" navigator. It has its own backing field, so it
			// is filled and tracked apart from the other two appraisal collections.
			get { return GetOrCreateEntityCollection<CrewAppraisalEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalEntityFactory>("CrewPersonalDetail2", true, false, ref _crewAppraisals2); }
		}

	}
}
