using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Xml.Serialization;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Vessel'.<br/><br/>
	/// </summary>
	public partial class VesselEntity : CommonEntityBase
	{
		/// <summary>Returns prefetch path elements</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselTypeDimensionGroup
		{
			get 
			{
				// Builds a new element on every read, so callers can attach filters, sorters or
				// sub-paths to it without altering any other query's path. The relation is the
				// first one registered under the field name "VesselTypeDimensionGroup"; renaming
				// that field without updating the string makes the [0] lookup fail at run time
				// rather than at compile time.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselTypeDimensionGroupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselTypeDimensionGroup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTypeDimensionGroupEntity, 0, null, null, null, null, "VesselTypeDimensionGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Returns prefetch path elements</summary>
		public static IPrefetchPathElement2 PrefetchPathVesstatu
		{
			get 
			{
				// Many-to-one: each vessel fetches at most one status entity through this path.
				// The field name is spelled "Vesstatu" while the factory and entity type use
				// "Vesstatus", and the string must match the registered field name exactly, not
				// the entity name.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesstatusEntityFactory))), (IEntityRelation)GetRelationsForField("Vesstatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesstatusEntity, 0, null, null, null, null, "Vesstatu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Returns prefetch path elements</summary>
		public static IPrefetchPathElement2 PrefetchPathVestype
		{
			get 
			{
				// The integer arguments are the entity type values of the owning and related
				// entity, cast from the EntityType enum; swapping them would tie the fetched
				// entities to the wrong side of the relation.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VestypeEntityFactory))), (IEntityRelation)GetRelationsForField("Vestype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, 0, null, null, null, null, "Vestype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Returns prefetch path elements</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmjobs
		{
			get 
			{
				// One-to-many: a single vessel can pull in any number of job entities, so
				// prefetching this path for a large vessel set can load far more rows than the
				// vessels themselves. The 0 argument places no limit on how many related rows are
				// fetched.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmjobEntityFactory))), (IEntityRelation)GetRelationsForField("Ppmjobs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, 0, null, null, null, null, "Ppmjobs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns prefetch path elements</summary>
		public static IPrefetchPathElement2 PrefetchPathFindingAction
		{
			get 
			{
				// Uses the same pattern as the other collection paths; the name string
				// "FindingAction" must equal the field name given to GetRelationsForField, because
				// the prefetched collection is assigned back to the vessel by that name.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FindingActionEntityFactory))), (IEntityRelation)GetRelationsForField("FindingAction")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FindingActionEntity, 0, null, null, null, null, "FindingAction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns prefetch path elements</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionFinding
		{
			get 
			{
				// One-to-many to inspection findings; an empty result leaves the vessel with an
				// empty collection, not a null one, because the element always carries a newly
				// created EntityCollection.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionFindingEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionFinding")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionFindingEntity, 0, null, null, null, null, "InspectionFinding", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns prefetch path elements</summary>
		public static IPrefetchPathElement2 PrefetchPathOcimfUploadLog
		{
			get 
			{
				// The element is built with a fresh EntityCollection from the cached factory, so
				// each prefetch gets its own container and never shares one with an earlier query.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OcimfUploadLogEntityFactory))), (IEntityRelation)GetRelationsForField("OcimfUploadLog")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OcimfUploadLogEntity, 0, null, null, null, null, "OcimfUploadLog", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns prefetch path elements</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselCertificateSummary
		{
			get 
			{
				// The field name "VesselCertificateSummary" is singular although the relation is
				// one-to-many, so code that looks up the related collection must use this exact
				// name.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateSummaryEntityFactory))), (IEntityRelation)GetRelationsForField("VesselCertificateSummary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateSummaryEntity, 0, null, null, null, null, "VesselCertificateSummary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns prefetch path elements</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselCharacteristic
		{
			get 
			{
				// The field name is "VesselCharacteristic" while the factory type is
				// VesselCharacteristicsEntityFactory; both must stay in step with their
				// registrations, because only the string is checked at run time.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselCharacteristicsEntityFactory))), (IEntityRelation)GetRelationsForField("VesselCharacteristic")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCharacteristicsEntity, 0, null, null, null, null, "VesselCharacteristic", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns prefetch path elements</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselExtraInfo
		{
			get 
			{
				// The four null arguments leave the filter, relations, sorter and excluded fields
				// empty, so every related extra-info row for the vessel is fetched unless the
				// caller sets those on the returned element.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselExtraInfoEntityFactory))), (IEntityRelation)GetRelationsForField("VesselExtraInfo")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselExtraInfoEntity, 0, null, null, null, null, "VesselExtraInfo", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <inheritdoc/>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <inheritdoc/>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			// Returns the shared static dictionary itself, not a copy, so a change made through
			// this property is seen by every Vessel entity in the process.
			get { return _fieldsCustomProperties;}
		}
		/// <inheritdoc/>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			// Routes the instance-level lookup to the static per-type dictionary, so all instances
			// report the same field custom properties.
			get { return FieldsCustomProperties;}
		}
		/// <summary> The CmpId property of the Entity Vessel<br/><br/></summary>
		public virtual System.String CmpId
		{
			// Passing true lets GetValue hand back a default for a null field, but for a reference
			// type such as string that default can still be null, so callers should not assume a
			// non-null value.
			get { return (System.String)GetValue((int)VesselFieldIndex.CmpId, true); }
			set	{ SetValue((int)VesselFieldIndex.CmpId, value); }
		}
		/// <summary> The LogbookStatusChangedBy property of the Entity Vessel<br/><br/></summary>
		public virtual System.String LogbookStatusChangedBy
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.LogbookStatusChangedBy, true); }
			set	{ SetValue((int)VesselFieldIndex.LogbookStatusChangedBy, value); }
		}
		/// <summary> The LogbookStatusChangedOn property of the Entity Vessel<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> LogbookStatusChangedOn
		{
			// Passing false keeps a database null as null, which the Nullable<DateTime> cast can
			// hold; a true here would hide whether the value was ever set.
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselFieldIndex.LogbookStatusChangedOn, false); }
			set	{ SetValue((int)VesselFieldIndex.LogbookStatusChangedOn, value); }
		}
		/// <summary> The LstId property of the Entity Vessel<br/><br/></summary>
		public virtual System.String LstId
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.LstId, true); }
			set	{ SetValue((int)VesselFieldIndex.LstId, value); }
		}
		/// <summary> The MetId property of the Entity Vessel<br/><br/></summary>
		public virtual System.String MetId
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.MetId, true); }
			set	{ SetValue((int)VesselFieldIndex.MetId, value); }
		}
		/// <summary> The OceId property of the Entity Vessel<br/><br/></summary>
		public virtual System.String OceId
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.OceId, true); }
			set	{ SetValue((int)VesselFieldIndex.OceId, value); }
		}
		/// <summary> The Rowguid property of the Entity Vessel<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// The cast to the non-nullable Guid depends on GetValue returning a value when the
			// field is null, which is why true is passed here.
			get { return (System.Guid)GetValue((int)VesselFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselFieldIndex.Rowguid, value); }
		}
		/// <summary> The VdgId property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VdgId
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VdgId, true); }
			set	{ SetValue((int)VesselFieldIndex.VdgId, value); }
		}
		/// <summary> The VesAcc property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Byte> VesAcc
		{
			get { return (Nullable<System.Byte>)GetValue((int)VesselFieldIndex.VesAcc, false); }
			set	{ SetValue((int)VesselFieldIndex.VesAcc, value); }
		}
		/// <summary> The VesAcoRefNo property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Int16> VesAcoRefNo
		{
			get { return (Nullable<System.Int16>)GetValue((int)VesselFieldIndex.VesAcoRefNo, false); }
			set	{ SetValue((int)VesselFieldIndex.VesAcoRefNo, value); }
		}
		/// <summary> The VesBeneowner property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesBeneowner
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesBeneowner, true); }
			set	{ SetValue((int)VesselFieldIndex.VesBeneowner, value); }
		}
		/// <summary> The VesBreadthExtreme property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Single> VesBreadthExtreme
		{
			get { return (Nullable<System.Single>)GetValue((int)VesselFieldIndex.VesBreadthExtreme, false); }
			set	{ SetValue((int)VesselFieldIndex.VesBreadthExtreme, value); }
		}
		/// <summary> The VesBreadthMoulded property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Single> VesBreadthMoulded
		{
			get { return (Nullable<System.Single>)GetValue((int)VesselFieldIndex.VesBreadthMoulded, false); }
			set	{ SetValue((int)VesselFieldIndex.VesBreadthMoulded, value); }
		}
		/// <summary> The VesCallSign property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesCallSign
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesCallSign, true); }
			set	{ SetValue((int)VesselFieldIndex.VesCallSign, value); }
		}
		/// <summary> The VesChartCode property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesChartCode
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesChartCode, true); }
			set	{ SetValue((int)VesselFieldIndex.VesChartCode, value); }
		}
		/// <summary> The VesCheng property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesCheng
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesCheng, true); }
			set	{ SetValue((int)VesselFieldIndex.VesCheng, value); }
		}
		/// <summary> The VesChengOff property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.DateTime> VesChengOff
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselFieldIndex.VesChengOff, false); }
			set	{ SetValue((int)VesselFieldIndex.VesChengOff, value); }
		}
		/// <summary> The VesClass property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesClass
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesClass, true); }
			set	{ SetValue((int)VesselFieldIndex.VesClass, value); }
		}
		/// <summary> The VesClassId property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesClassId
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesClassId, true); }
			set	{ SetValue((int)VesselFieldIndex.VesClassId, value); }
		}
		/// <summary> The VesClassSociety property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesClassSociety
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesClassSociety, true); }
			set	{ SetValue((int)VesselFieldIndex.VesClassSociety, value); }
		}
		/// <summary> The VesCmpType property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesCmpType
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesCmpType, true); }
			set	{ SetValue((int)VesselFieldIndex.VesCmpType, value); }
		}
		/// <summary> The VesCofrexpDate property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.DateTime> VesCofrexpDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselFieldIndex.VesCofrexpDate, false); }
			set	{ SetValue((int)VesselFieldIndex.VesCofrexpDate, value); }
		}
		/// <summary> The VesCompanyId property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesCompanyId
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesCompanyId, true); }
			set	{ SetValue((int)VesselFieldIndex.VesCompanyId, value); }
		}
		/// <summary> The VesContAcc property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesContAcc
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesContAcc, true); }
			set	{ SetValue((int)VesselFieldIndex.VesContAcc, value); }
		}
		/// <summary> The VesContCrew property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesContCrew
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesContCrew, true); }
			set	{ SetValue((int)VesselFieldIndex.VesContCrew, value); }
		}
		/// <summary> The VesContOps property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesContOps
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesContOps, true); }
			set	{ SetValue((int)VesselFieldIndex.VesContOps, value); }
		}
		/// <summary> The VesContPrch property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesContPrch
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesContPrch, true); }
			set	{ SetValue((int)VesselFieldIndex.VesContPrch, value); }
		}
		/// <summary> The VesContTech property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesContTech
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesContTech, true); }
			set	{ SetValue((int)VesselFieldIndex.VesContTech, value); }
		}
		/// <summary> The VesConversion property of the Entity Vessel<br/><br/></summary>
		public virtual System.Byte VesConversion
		{
			// The non-nullable Byte cast relies on the true flag; if a null came back instead, the
			// unboxing would throw an InvalidCastException or NullReferenceException.
			get { return (System.Byte)GetValue((int)VesselFieldIndex.VesConversion, true); }
			set	{ SetValue((int)VesselFieldIndex.VesConversion, value); }
		}
		/// <summary> The VesConversionDate property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.DateTime> VesConversionDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselFieldIndex.VesConversionDate, false); }
			set	{ SetValue((int)VesselFieldIndex.VesConversionDate, value); }
		}
		/// <summary> The VesCountFit property of the Entity Vessel<br/><br/></summary>
		public virtual System.Byte VesCountFit
		{
			// Like the other Byte fields, the value range is 0 to 255, and SetValue takes the
			// boxed byte, so callers holding wider integers must convert before assigning.
			get { return (System.Byte)GetValue((int)VesselFieldIndex.VesCountFit, true); }
			set	{ SetValue((int)VesselFieldIndex.VesCountFit, value); }
		}
		/// <summary> The VesCrew property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Byte> VesCrew
		{
			get { return (Nullable<System.Byte>)GetValue((int)VesselFieldIndex.VesCrew, false); }
			set	{ SetValue((int)VesselFieldIndex.VesCrew, value); }
		}
		/// <summary> The VesDateBuilt property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.DateTime> VesDateBuilt
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselFieldIndex.VesDateBuilt, false); }
			set	{ SetValue((int)VesselFieldIndex.VesDateBuilt, value); }
		}
		/// <summary> The VesDepthExtreme property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Single> VesDepthExtreme
		{
			get { return (Nullable<System.Single>)GetValue((int)VesselFieldIndex.VesDepthExtreme, false); }
			set	{ SetValue((int)VesselFieldIndex.VesDepthExtreme, value); }
		}
		/// <summary> The VesDesPerson property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesDesPerson
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesDesPerson, true); }
			set	{ SetValue((int)VesselFieldIndex.VesDesPerson, value); }
		}
		/// <summary> The VesDgConsump property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesDgConsump
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesDgConsump, true); }
			set	{ SetValue((int)VesselFieldIndex.VesDgConsump, value); }
		}
		/// <summary> The VesDualClass property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Boolean> VesDualClass
		{
			// Three states: true, false, or null when no value has been recorded; callers must not
			// treat null as false.
			get { return (Nullable<System.Boolean>)GetValue((int)VesselFieldIndex.VesDualClass, false); }
			set	{ SetValue((int)VesselFieldIndex.VesDualClass, value); }
		}
		/// <summary> The VesFh property of the Entity Vessel<br/><br/></summary>
		public virtual System.Byte VesFh
		{
			// Held as a non-nullable Byte, so a null column is read back as a default value, which
			// then cannot be told apart from a stored zero.
			get { return (System.Byte)GetValue((int)VesselFieldIndex.VesFh, true); }
			set	{ SetValue((int)VesselFieldIndex.VesFh, value); }
		}
		/// <summary> The VesFlag property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesFlag
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesFlag, true); }
			set	{ SetValue((int)VesselFieldIndex.VesFlag, value); }
		}
		/// <summary> The VesFleet property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesFleet
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesFleet, true); }
			set	{ SetValue((int)VesselFieldIndex.VesFleet, value); }
		}
		/// <summary> The VesFleetMan property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesFleetMan
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesFleetMan, true); }
			set	{ SetValue((int)VesselFieldIndex.VesFleetMan, value); }
		}
		/// <summary> The VesFwdistilled property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Double> VesFwdistilled
		{
			// Nullable<Double> keeps a missing amount separate from a recorded 0.0.
			get { return (Nullable<System.Double>)GetValue((int)VesselFieldIndex.VesFwdistilled, false); }
			set	{ SetValue((int)VesselFieldIndex.VesFwdistilled, value); }
		}
		/// <summary> The VesFwfeed property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Double> VesFwfeed
		{
			get { return (Nullable<System.Double>)GetValue((int)VesselFieldIndex.VesFwfeed, false); }
			set	{ SetValue((int)VesselFieldIndex.VesFwfeed, value); }
		}
		/// <summary> The VesFwpotable property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Double> VesFwpotable
		{
			get { return (Nullable<System.Double>)GetValue((int)VesselFieldIndex.VesFwpotable, false); }
			set	{ SetValue((int)VesselFieldIndex.VesFwpotable, value); }
		}
		/// <summary> The VesGeneralType property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesGeneralType
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesGeneralType, true); }
			set	{ SetValue((int)VesselFieldIndex.VesGeneralType, value); }
		}
		/// <summary> The VesGroup property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesGroup
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesGroup, true); }
			set	{ SetValue((int)VesselFieldIndex.VesGroup, value); }
		}
		/// <summary> The VesHeadOff property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesHeadOff
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesHeadOff, true); }
			set	{ SetValue((int)VesselFieldIndex.VesHeadOff, value); }
		}
		/// <summary> The VesHideCrew property of the Entity Vessel<br/><br/></summary>
		public virtual System.Boolean VesHideCrew
		{
			// A non-nullable Boolean read with the true flag: a null column reads as false, so
			// "not set" and "false" look the same here.
			get { return (System.Boolean)GetValue((int)VesselFieldIndex.VesHideCrew, true); }
			set	{ SetValue((int)VesselFieldIndex.VesHideCrew, value); }
		}
		/// <summary> The VesId property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesId, true); }
			set	{ SetValue((int)VesselFieldIndex.VesId, value); }
		}
		/// <summary> The VesImonumber property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesImonumber
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesImonumber, true); }
			set	{ SetValue((int)VesselFieldIndex.VesImonumber, value); }
		}
		/// <summary> The VesInsur property of the Entity Vessel<br/><br/></summary>
		public virtual System.Byte VesInsur
		{
			get { return (System.Byte)GetValue((int)VesselFieldIndex.VesInsur, true); }
			set	{ SetValue((int)VesselFieldIndex.VesInsur, value); }
		}
		/// <summary> The VesIntGrossTon property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Single> VesIntGrossTon
		{
			// Single precision keeps about seven significant digits, so a tonnage such as
			// 123456.78 may be read back as 123456.8.
			get { return (Nullable<System.Single>)GetValue((int)VesselFieldIndex.VesIntGrossTon, false); }
			set	{ SetValue((int)VesselFieldIndex.VesIntGrossTon, value); }
		}
		/// <summary> The VesIntNetTon property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Single> VesIntNetTon
		{
			get { return (Nullable<System.Single>)GetValue((int)VesselFieldIndex.VesIntNetTon, false); }
			set	{ SetValue((int)VesselFieldIndex.VesIntNetTon, value); }
		}
		/// <summary> The VesJustifyExpend property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Decimal> VesJustifyExpend
		{
			// Nullable<Decimal> keeps exact decimal amounts without the rounding a Single or
			// Double would bring.
			get { return (Nullable<System.Decimal>)GetValue((int)VesselFieldIndex.VesJustifyExpend, false); }
			set	{ SetValue((int)VesselFieldIndex.VesJustifyExpend, value); }
		}
		/// <summary> The VesKeelLaid property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.DateTime> VesKeelLaid
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselFieldIndex.VesKeelLaid, false); }
			set	{ SetValue((int)VesselFieldIndex.VesKeelLaid, value); }
		}
		/// <summary> The VesLastDryDock property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.DateTime> VesLastDryDock
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselFieldIndex.VesLastDryDock, false); }
			set	{ SetValue((int)VesselFieldIndex.VesLastDryDock, value); }
		}
		/// <summary> The VesLbp property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Single> VesLbp
		{
			get { return (Nullable<System.Single>)GetValue((int)VesselFieldIndex.VesLbp, false); }
			set	{ SetValue((int)VesselFieldIndex.VesLbp, value); }
		}
		/// <summary> The VesLightDisplacement property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Int32> VesLightDisplacement
		{
			// The older light displacement figures are Int32, while the VesNew counterparts are
			// Decimal, so copying a value between them needs an explicit conversion and drops any
			// fractional part when going to Int32.
			get { return (Nullable<System.Int32>)GetValue((int)VesselFieldIndex.VesLightDisplacement, false); }
			set	{ SetValue((int)VesselFieldIndex.VesLightDisplacement, value); }
		}
		/// <summary> The VesLightweight property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Int32> VesLightweight
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselFieldIndex.VesLightweight, false); }
			set	{ SetValue((int)VesselFieldIndex.VesLightweight, value); }
		}
		/// <summary> The VesLoa property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Single> VesLoa
		{
			get { return (Nullable<System.Single>)GetValue((int)VesselFieldIndex.VesLoa, false); }
			set	{ SetValue((int)VesselFieldIndex.VesLoa, value); }
		}
		/// <summary> The VesLocCode property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesLocCode
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesLocCode, true); }
			set	{ SetValue((int)VesselFieldIndex.VesLocCode, value); }
		}
		/// <summary> The VesLocEnd property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesLocEnd
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesLocEnd, true); }
			set	{ SetValue((int)VesselFieldIndex.VesLocEnd, value); }
		}
		/// <summary> The VesLocEstend property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesLocEstend
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesLocEstend, true); }
			set	{ SetValue((int)VesselFieldIndex.VesLocEstend, value); }
		}
		/// <summary> The VesLocEststart property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesLocEststart
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesLocEststart, true); }
			set	{ SetValue((int)VesselFieldIndex.VesLocEststart, value); }
		}
		/// <summary> The VesLocStart property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesLocStart
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesLocStart, true); }
			set	{ SetValue((int)VesselFieldIndex.VesLocStart, value); }
		}
		/// <summary> The VesManageEnd property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.DateTime> VesManageEnd
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselFieldIndex.VesManageEnd, false); }
			set	{ SetValue((int)VesselFieldIndex.VesManageEnd, value); }
		}
		/// <summary> The VesManageStart property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.DateTime> VesManageStart
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselFieldIndex.VesManageStart, false); }
			set	{ SetValue((int)VesselFieldIndex.VesManageStart, value); }
		}
		/// <summary> The VesManEstdateEnd property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.DateTime> VesManEstdateEnd
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselFieldIndex.VesManEstdateEnd, false); }
			set	{ SetValue((int)VesselFieldIndex.VesManEstdateEnd, value); }
		}
		/// <summary> The VesManEstdateStart property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.DateTime> VesManEstdateStart
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselFieldIndex.VesManEstdateStart, false); }
			set	{ SetValue((int)VesselFieldIndex.VesManEstdateStart, value); }
		}
		/// <summary> The VesManPrch property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesManPrch
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesManPrch, true); }
			set	{ SetValue((int)VesselFieldIndex.VesManPrch, value); }
		}
		/// <summary> The VesMaster property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesMaster
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesMaster, true); }
			set	{ SetValue((int)VesselFieldIndex.VesMaster, value); }
		}
		/// <summary> The VesMasterOff property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.DateTime> VesMasterOff
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselFieldIndex.VesMasterOff, false); }
			set	{ SetValue((int)VesselFieldIndex.VesMasterOff, value); }
		}
		/// <summary> The VesMeConsump property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesMeConsump
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesMeConsump, true); }
			set	{ SetValue((int)VesselFieldIndex.VesMeConsump, value); }
		}
		/// <summary> The VesName property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesName
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesName, true); }
			set	{ SetValue((int)VesselFieldIndex.VesName, value); }
		}
		/// <summary> The VesNewHull property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesNewHull
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesNewHull, true); }
			set	{ SetValue((int)VesselFieldIndex.VesNewHull, value); }
		}
		/// <summary> The VesNewLightDisplacement property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Decimal> VesNewLightDisplacement
		{
			// The decimal counterpart of VesLightDisplacement; nothing shown keeps the two fields
			// in step, so a writer that updates one must update the other if both are read.
			get { return (Nullable<System.Decimal>)GetValue((int)VesselFieldIndex.VesNewLightDisplacement, false); }
			set	{ SetValue((int)VesselFieldIndex.VesNewLightDisplacement, value); }
		}
		/// <summary> The VesNewLightweight property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Decimal> VesNewLightweight
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselFieldIndex.VesNewLightweight, false); }
			set	{ SetValue((int)VesselFieldIndex.VesNewLightweight, value); }
		}
		/// <summary> The VesNewNormalDisplacement property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Decimal> VesNewNormalDisplacement
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselFieldIndex.VesNewNormalDisplacement, false); }
			set	{ SetValue((int)VesselFieldIndex.VesNewNormalDisplacement, value); }
		}
		/// <summary> The VesNewNormalDwt property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Decimal> VesNewNormalDwt
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselFieldIndex.VesNewNormalDwt, false); }
			set	{ SetValue((int)VesselFieldIndex.VesNewNormalDwt, value); }
		}
		/// <summary> The VesNewSumDisplacement property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Decimal> VesNewSumDisplacement
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselFieldIndex.VesNewSumDisplacement, false); }
			set	{ SetValue((int)VesselFieldIndex.VesNewSumDisplacement, value); }
		}
		/// <summary> The VesNewSumDwt property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Decimal> VesNewSumDwt
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselFieldIndex.VesNewSumDwt, false); }
			set	{ SetValue((int)VesselFieldIndex.VesNewSumDwt, value); }
		}
		/// <summary> The VesNewTropDisplacement property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Decimal> VesNewTropDisplacement
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselFieldIndex.VesNewTropDisplacement, false); }
			set	{ SetValue((int)VesselFieldIndex.VesNewTropDisplacement, value); }
		}
		/// <summary> The VesNewTropDwt property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Decimal> VesNewTropDwt
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselFieldIndex.VesNewTropDwt, false); }
			set	{ SetValue((int)VesselFieldIndex.VesNewTropDwt, value); }
		}
		/// <summary> The VesNewWintDisplacement property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Decimal> VesNewWintDisplacement
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselFieldIndex.VesNewWintDisplacement, false); }
			set	{ SetValue((int)VesselFieldIndex.VesNewWintDisplacement, value); }
		}
		/// <summary> The VesNewWintDwt property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Decimal> VesNewWintDwt
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselFieldIndex.VesNewWintDwt, false); }
			set	{ SetValue((int)VesselFieldIndex.VesNewWintDwt, value); }
		}
		/// <summary> The VesNextDryDock property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.DateTime> VesNextDryDock
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselFieldIndex.VesNextDryDock, false); }
			set	{ SetValue((int)VesselFieldIndex.VesNextDryDock, value); }
		}
		/// <summary> The VesNormalDisplacement property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Int32> VesNormalDisplacement
		{
			// Int32 holds whole units only; a fractional value must be rounded or truncated before
			// it is assigned here.
			get { return (Nullable<System.Int32>)GetValue((int)VesselFieldIndex.VesNormalDisplacement, false); }
			set	{ SetValue((int)VesselFieldIndex.VesNormalDisplacement, value); }
		}
		/// <summary> The VesNormalDraft property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Double> VesNormalDraft
		{
			// Stored as Double, while the lengths and breadths above are Single, so comparing a
			// draft with those values mixes precisions.
			get { return (Nullable<System.Double>)GetValue((int)VesselFieldIndex.VesNormalDraft, false); }
			set	{ SetValue((int)VesselFieldIndex.VesNormalDraft, value); }
		}
		/// <summary> The VesNormalDwt property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.Int32> VesNormalDwt
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselFieldIndex.VesNormalDwt, false); }
			set	{ SetValue((int)VesselFieldIndex.VesNormalDwt, value); }
		}
		/// <summary> The VesOceanAreaDate property of the Entity Vessel<br/><br/></summary>
		public virtual Nullable<System.DateTime> VesOceanAreaDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselFieldIndex.VesOceanAreaDate, false); }
			set	{ SetValue((int)VesselFieldIndex.VesOceanAreaDate, value); }
		}
		/// <summary> The VesOffAcc property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesOffAcc
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesOffAcc, true); }
			set	{ SetValue((int)VesselFieldIndex.VesOffAcc, value); }
		}
		/// <summary> The VesOffCrew property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesOffCrew
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesOffCrew, true); }
			set	{ SetValue((int)VesselFieldIndex.VesOffCrew, value); }
		}
		/// <summary> The VesOffFh property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesOffFh
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesOffFh, true); }
			set	{ SetValue((int)VesselFieldIndex.VesOffFh, value); }
		}
		/// <summary> The VesOfficialNo property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesOfficialNo
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesOfficialNo, true); }
			set	{ SetValue((int)VesselFieldIndex.VesOfficialNo, value); }
		}
		/// <summary> The VesOffInsur property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesOffInsur
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesOffInsur, true); }
			set	{ SetValue((int)VesselFieldIndex.VesOffInsur, value); }
		}
		/// <summary> The VesOffOps property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesOffOps
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesOffOps, true); }
			set	{ SetValue((int)VesselFieldIndex.VesOffOps, value); }
		}
		/// <summary> The VesOffPostFix property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesOffPostFix
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesOffPostFix, true); }
			set	{ SetValue((int)VesselFieldIndex.VesOffPostFix, value); }
		}
		/// <summary> The VesOffPrch property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesOffPrch
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesOffPrch, true); }
			set	{ SetValue((int)VesselFieldIndex.VesOffPrch, value); }
		}
		/// <summary> The VesOffthirdparty property of the Entity Vessel<br/><br/></summary>
		public virtual System.String VesOffthirdparty
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesOffthirdparty, true); }
			set	{ SetValue((int)VesselFieldIndex.VesOffthirdparty, value); }
		}
		/// <summary> The VesOnboard property of the Entity Vessel<br/><br/></summary>
		public virtual System.Boolean VesOnboard
		{
			// Read with the true flag, so a null column reads as false.
			get { return (System.Boolean)GetValue((int)VesselFieldIndex.VesOnboard, true); }
			set	{ SetValue((int)VesselFieldIndex.VesOnboard, value); }
		}
		/// <summary> The VesOnboard2 property of the Entity Vessel<br/><br/></summary>
		public virtual System.Int32 VesOnboard2
		{
			// An Int32 field separate from the Boolean VesOnboard; setting one does not change the
			// other.
			get { return (System.Int32)GetValue((int)VesselFieldIndex.VesOnboard2, true); }
			set	{ SetValue((int)VesselFieldIndex.VesOnboard2, value); }
		}
	}
}
