using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Vesparticular'.
	/// </summary>
	[Serializable]
	public partial class VesparticularEntity : CommonEntityBase
	{
		/// <summary>
		/// Returns prefetch path element which can be used for eager loading of the related entity(ies).
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCompany_
		{
			get
			{
				// Every read of a PrefetchPath property builds a fresh element and a fresh empty
				// collection, so callers may add sort clauses, filters or sub-paths to the result
				// without affecting other callers. Cache the result only if that sharing is
				// acceptable.
				return (IPrefetchPathElement2) new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))) , (IEntityRelation)GetRelationsForField("Company_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>
		/// Returns prefetch path element which can be used for eager loading of the related entity(ies).
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathDepartment
		{
			get
			{
				// ManyToOne: many records share one Department, fetched by this record's foreign
				// key value.
				return (IPrefetchPathElement2) new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DepartmentEntityFactory))) , (IEntityRelation)GetRelationsForField("Department")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>
		/// Returns prefetch path element which can be used for eager loading of the related entity(ies).
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get
			{
				// PpmAttributeLookup, PpmAttributeLookup_ and PpmAttributeLookupRequestStatus all
				// target PpmAttributeLookupEntity; only the field name passed to
				// GetRelationsForField and as the path name picks which foreign key is followed,
				// so these strings must not be swapped between the three properties.
				return (IPrefetchPathElement2) new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAttributeLookupEntityFactory))) , (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>
		/// Returns prefetch path element which can be used for eager loading of the related entity(ies).
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup_
		{
			get
			{
				// Same target entity as PrefetchPathPpmAttributeLookup, told apart only by the
				// "PpmAttributeLookup_" field name.
				return (IPrefetchPathElement2) new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAttributeLookupEntityFactory))) , (IEntityRelation)GetRelationsForField("PpmAttributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>
		/// Returns prefetch path element which can be used for eager loading of the related entity(ies).
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookupRequestStatus
		{
			get
			{
				// Third path to PpmAttributeLookupEntity; the "PpmAttributeLookupRequestStatus"
				// name selects its own relation.
				return (IPrefetchPathElement2) new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAttributeLookupEntityFactory))) , (IEntityRelation)GetRelationsForField("PpmAttributeLookupRequestStatus")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookupRequestStatus", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>
		/// Returns prefetch path element which can be used for eager loading of the related entity(ies).
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathParticularType
		{
			get
			{
				// ManyToOne path to ParticularType; the relation is resolved by field name, so the
				// "ParticularType" string must stay in step with the relation definition.
				return (IPrefetchPathElement2) new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ParticularTypeEntityFactory))) , (IEntityRelation)GetRelationsForField("ParticularType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParticularTypeEntity, 0, null, null, null, null, "ParticularType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>
		/// Returns prefetch path element which can be used for eager loading of the related entity(ies).
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPpmmaker
		{
			get
			{
				// ManyToOne path to Ppmmaker, resolved through the "Ppmmaker" field name.
				return (IPrefetchPathElement2) new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmmakerEntityFactory))) , (IEntityRelation)GetRelationsForField("Ppmmaker")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmmakerEntity, 0, null, null, null, null, "Ppmmaker", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>
		/// Returns prefetch path element which can be used for eager loading of the related entity(ies).
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				// ManyToOne path to the Vessel this record belongs to.
				return (IPrefetchPathElement2) new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))) , (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>
		/// Returns prefetch path element which can be used for eager loading of the related entity(ies).
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVesselComponent
		{
			get
			{
				// ManyToOne path to VesselComponent.
				return (IPrefetchPathElement2) new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselComponentEntityFactory))) , (IEntityRelation)GetRelationsForField("VesselComponent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>
		/// Returns prefetch path element which can be used for eager loading of the related entity(ies).
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVesselPartDesignType
		{
			get
			{
				// ManyToOne path to VesselPartDesignType.
				return (IPrefetchPathElement2) new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselPartDesignTypeEntityFactory))) , (IEntityRelation)GetRelationsForField("VesselPartDesignType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPartDesignTypeEntity, 0, null, null, null, null, "VesselPartDesignType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>
		/// Returns prefetch path element which can be used for eager loading of the related entity(ies).
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathIncManReport
		{
			get
			{
				// Declared OneToOne rather than ManyToOne, so at most one IncManReport entity is
				// expected per record when this path is fetched.
				return (IPrefetchPathElement2) new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportEntityFactory))) , (IEntityRelation)GetRelationsForField("IncManReport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReport", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		
		/// <summary>
		/// Returns prefetch path element which can be used for eager loading of the related entity(ies).
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVesParticularExtraInfo
		{
			get
			{
				// OneToOne as well: the fetched VesParticularExtraInfo is one entity for this
				// record, not a list.
				return (IPrefetchPathElement2) new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesParticularExtraInfoEntityFactory))) , (IEntityRelation)GetRelationsForField("VesParticularExtraInfo")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesParticularExtraInfoEntity, 0, null, null, null, null, "VesParticularExtraInfo", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		
		/// <summary>
		/// Returns prefetch path element which can be used for eager loading of the related entity(ies).
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathParticularClasscode
		{
			get
			{
				// OneToOne, so ParticularClasscode is fetched as a single related entity.
				return (IPrefetchPathElement2) new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ParticularClasscodeEntityFactory))) , (IEntityRelation)GetRelationsForField("ParticularClasscode")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParticularClasscodeEntity, 0, null, null, null, null, "ParticularClasscode", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}

		/// <summary>Gets the custom properties of this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the custom properties of the fields of this entity type. Key: fieldname, Value: the custom properties of that field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		
		/// <summary>Gets the custom properties of the fields of this entity type. Key: fieldname, Value: the custom properties of that field.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The AccIdServiceAccountCode property of the Entity Vesparticular</summary>
		public virtual System.String AccIdServiceAccountCode
		{
			// String fields read with the default fallback on; a null stored value still comes
			// back as null, because the default for a reference type is null.
			get { return (System.String)GetValue((int)VesparticularFieldIndex.AccIdServiceAccountCode, true); }
			// SetValue records the change in the entity's field set, so only fields assigned
			// through these setters are written back when the entity is saved.
			set { SetValue((int)VesparticularFieldIndex.AccIdServiceAccountCode, value); }
		}

		/// <summary> The AccIdSpareAccountCode property of the Entity Vesparticular</summary>
		public virtual System.String AccIdSpareAccountCode
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.AccIdSpareAccountCode, true); }
			set { SetValue((int)VesparticularFieldIndex.AccIdSpareAccountCode, value); }
		}

		/// <summary> The CamId property of the Entity Vesparticular</summary>
		public virtual System.String CamId
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.CamId, true); }
			set { SetValue((int)VesparticularFieldIndex.CamId, value); }
		}

		/// <summary> The ClsId property of the Entity Vesparticular</summary>
		public virtual System.String ClsId
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.ClsId, true); }
			set { SetValue((int)VesparticularFieldIndex.ClsId, value); }
		}

		/// <summary> The CmpIdServiceDefaultSupplier property of the Entity Vesparticular</summary>
		public virtual System.String CmpIdServiceDefaultSupplier
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.CmpIdServiceDefaultSupplier, true); }
			set { SetValue((int)VesparticularFieldIndex.CmpIdServiceDefaultSupplier, value); }
		}

		/// <summary> The CmpIdSpareDefaultSupplier property of the Entity Vesparticular</summary>
		public virtual System.String CmpIdSpareDefaultSupplier
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.CmpIdSpareDefaultSupplier, true); }
			set { SetValue((int)VesparticularFieldIndex.CmpIdSpareDefaultSupplier, value); }
		}

		/// <summary> The CoyId property of the Entity Vesparticular</summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.CoyId, true); }
			set { SetValue((int)VesparticularFieldIndex.CoyId, value); }
		}

		/// <summary> The DepId property of the Entity Vesparticular</summary>
		public virtual System.String DepId
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.DepId, true); }
			set { SetValue((int)VesparticularFieldIndex.DepId, value); }
		}

		/// <summary> The EdtId property of the Entity Vesparticular</summary>
		public virtual System.String EdtId
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.EdtId, true); }
			set { SetValue((int)VesparticularFieldIndex.EdtId, value); }
		}

		/// <summary> The McaContractItemId property of the Entity Vesparticular</summary>
		public virtual System.String McaContractItemId
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.McaContractItemId, true); }
			set { SetValue((int)VesparticularFieldIndex.McaContractItemId, value); }
		}

		/// <summary> The MlaIdAlternativeNumber property of the Entity Vesparticular</summary>
		public virtual System.String MlaIdAlternativeNumber
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.MlaIdAlternativeNumber, true); }
			set { SetValue((int)VesparticularFieldIndex.MlaIdAlternativeNumber, value); }
		}

		/// <summary> The MlaIdIconType property of the Entity Vesparticular</summary>
		public virtual System.String MlaIdIconType
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.MlaIdIconType, true); }
			set { SetValue((int)VesparticularFieldIndex.MlaIdIconType, value); }
		}

		/// <summary> The MlaIdRequestStatus property of the Entity Vesparticular</summary>
		public virtual System.String MlaIdRequestStatus
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.MlaIdRequestStatus, true); }
			set { SetValue((int)VesparticularFieldIndex.MlaIdRequestStatus, value); }
		}

		/// <summary> The PgrId property of the Entity Vesparticular</summary>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.PgrId, true); }
			set { SetValue((int)VesparticularFieldIndex.PgrId, value); }
		}

		/// <summary> The PptId property of the Entity Vesparticular</summary>
		public virtual System.String PptId
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.PptId, true); }
			set { SetValue((int)VesparticularFieldIndex.PptId, value); }
		}

		/// <summary> The PtrActive property of the Entity Vesparticular</summary>
		public virtual System.Nullable<System.Boolean> PtrActive
		{
			// Nullable value-type properties pass false to GetValue so a null field stays null for
			// the caller. The reference-type and non-nullable properties pass true instead; keep
			// that pairing when adding or retyping a field, since a true flag on a nullable type
			// would hide nulls behind a default value.
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesparticularFieldIndex.PtrActive, false); }
			set { SetValue((int)VesparticularFieldIndex.PtrActive, value); }
		}

		/// <summary> The PtrAlternateName property of the Entity Vesparticular</summary>
		public virtual System.String PtrAlternateName
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.PtrAlternateName, true); }
			set { SetValue((int)VesparticularFieldIndex.PtrAlternateName, value); }
		}

		/// <summary> The PtrAlternativeNumber property of the Entity Vesparticular</summary>
		public virtual System.String PtrAlternativeNumber
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.PtrAlternativeNumber, true); }
			set { SetValue((int)VesparticularFieldIndex.PtrAlternativeNumber, value); }
		}

		/// <summary> The PtrAmos property of the Entity Vesparticular</summary>
		public virtual System.String PtrAmos
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.PtrAmos, true); }
			set { SetValue((int)VesparticularFieldIndex.PtrAmos, value); }
		}

		/// <summary> The PtrAmosDeptNo property of the Entity Vesparticular</summary>
		public virtual System.Nullable<System.Int32> PtrAmosDeptNo
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesparticularFieldIndex.PtrAmosDeptNo, false); }
			set { SetValue((int)VesparticularFieldIndex.PtrAmosDeptNo, value); }
		}

		/// <summary> The PtrClassificationcode property of the Entity Vesparticular</summary>
		public virtual System.String PtrClassificationcode
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.PtrClassificationcode, true); }
			set { SetValue((int)VesparticularFieldIndex.PtrClassificationcode, value); }
		}

		/// <summary> The PtrCode property of the Entity Vesparticular</summary>
		public virtual System.String PtrCode
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.PtrCode, true); }
			set { SetValue((int)VesparticularFieldIndex.PtrCode, value); }
		}

		/// <summary> The PtrCreatedBy property of the Entity Vesparticular</summary>
		public virtual System.String PtrCreatedBy
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.PtrCreatedBy, true); }
			set { SetValue((int)VesparticularFieldIndex.PtrCreatedBy, value); }
		}

		/// <summary> The PtrCreatedOn property of the Entity Vesparticular</summary>
		public virtual System.Nullable<System.DateTime> PtrCreatedOn
		{
			// Date fields come back as stored, with no time zone conversion in this class.
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesparticularFieldIndex.PtrCreatedOn, false); }
			set { SetValue((int)VesparticularFieldIndex.PtrCreatedOn, value); }
		}

		/// <summary> The PtrDate property of the Entity Vesparticular</summary>
		public virtual System.Nullable<System.DateTime> PtrDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesparticularFieldIndex.PtrDate, false); }
			set { SetValue((int)VesparticularFieldIndex.PtrDate, value); }
		}

		/// <summary> The PtrDeleted property of the Entity Vesparticular</summary>
		public virtual System.Nullable<System.Boolean> PtrDeleted
		{
			// PtrDeleted is a nullable flag; a null value is neither true nor false, so filters on
			// deleted records must treat null explicitly.
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesparticularFieldIndex.PtrDeleted, false); }
			set { SetValue((int)VesparticularFieldIndex.PtrDeleted, value); }
		}

		/// <summary> The PtrDescrType property of the Entity Vesparticular</summary>
		public virtual System.String PtrDescrType
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.PtrDescrType, true); }
			set { SetValue((int)VesparticularFieldIndex.PtrDescrType, value); }
		}

		/// <summary> The PtrDetails property of the Entity Vesparticular</summary>
		public virtual System.String PtrDetails
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.PtrDetails, true); }
			set { SetValue((int)VesparticularFieldIndex.PtrDetails, value); }
		}

		/// <summary> The PtrEventCounter property of the Entity Vesparticular</summary>
		public virtual System.Nullable<System.Boolean> PtrEventCounter
		{
			// PtrEventCounter, like PtrRevolutionCounter and PtrRunningHoursCounter, is a nullable
			// Boolean flag rather than a count; null means no value is stored, which is different
			// from false.
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesparticularFieldIndex.PtrEventCounter, false); }
			set { SetValue((int)VesparticularFieldIndex.PtrEventCounter, value); }
		}

		/// <summary> The PtrId property of the Entity Vesparticular</summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.PtrId, true); }
			set { SetValue((int)VesparticularFieldIndex.PtrId, value); }
		}

		/// <summary> The PtrLocation property of the Entity Vesparticular</summary>
		public virtual System.String PtrLocation
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.PtrLocation, true); }
			set { SetValue((int)VesparticularFieldIndex.PtrLocation, value); }
		}

		/// <summary> The PtrMainEquipment property of the Entity Vesparticular</summary>
		public virtual System.Nullable<System.Boolean> PtrMainEquipment
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesparticularFieldIndex.PtrMainEquipment, false); }
			set { SetValue((int)VesparticularFieldIndex.PtrMainEquipment, value); }
		}

		/// <summary> The PtrManufacturerId property of the Entity Vesparticular</summary>
		public virtual System.String PtrManufacturerId
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.PtrManufacturerId, true); }
			set { SetValue((int)VesparticularFieldIndex.PtrManufacturerId, value); }
		}

		/// <summary> The PtrModel property of the Entity Vesparticular</summary>
		public virtual System.String PtrModel
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.PtrModel, true); }
			set { SetValue((int)VesparticularFieldIndex.PtrModel, value); }
		}

		/// <summary> The PtrName property of the Entity Vesparticular</summary>
		public virtual System.String PtrName
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.PtrName, true); }
			set { SetValue((int)VesparticularFieldIndex.PtrName, value); }
		}

		/// <summary> The PtrParentId property of the Entity Vesparticular</summary>
		public virtual System.String PtrParentId
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.PtrParentId, true); }
			set { SetValue((int)VesparticularFieldIndex.PtrParentId, value); }
		}

		/// <summary> The PtrPicture property of the Entity Vesparticular</summary>
		public virtual System.Byte[] PtrPicture
		{
			// The byte array is handed out as held by the entity; changing its contents in place
			// may not be seen as a field change, so assign a new array through the setter to have
			// the change saved.
			get { return (System.Byte[])GetValue((int)VesparticularFieldIndex.PtrPicture, true); }
			set { SetValue((int)VesparticularFieldIndex.PtrPicture, value); }
		}

		/// <summary> The PtrPosition property of the Entity Vesparticular</summary>
		public virtual System.String PtrPosition
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.PtrPosition, true); }
			set { SetValue((int)VesparticularFieldIndex.PtrPosition, value); }
		}

		/// <summary> The PtrQrcodeImage property of the Entity Vesparticular</summary>
		public virtual System.Byte[] PtrQrcodeImage
		{
			// Same rule as PtrPicture: assign a new array rather than changing the returned one in
			// place.
			get { return (System.Byte[])GetValue((int)VesparticularFieldIndex.PtrQrcodeImage, true); }
			set { SetValue((int)VesparticularFieldIndex.PtrQrcodeImage, value); }
		}

		/// <summary> The PtrQuantity property of the Entity Vesparticular</summary>
		public virtual System.Nullable<System.Int32> PtrQuantity
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesparticularFieldIndex.PtrQuantity, false); }
			set { SetValue((int)VesparticularFieldIndex.PtrQuantity, value); }
		}

		/// <summary> The PtrRejectComment property of the Entity Vesparticular</summary>
		public virtual System.String PtrRejectComment
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.PtrRejectComment, true); }
			set { SetValue((int)VesparticularFieldIndex.PtrRejectComment, value); }
		}

		/// <summary> The PtrRequestClosedBy property of the Entity Vesparticular</summary>
		public virtual System.String PtrRequestClosedBy
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.PtrRequestClosedBy, true); }
			set { SetValue((int)VesparticularFieldIndex.PtrRequestClosedBy, value); }
		}

		/// <summary> The PtrRequestClosedOn property of the Entity Vesparticular</summary>
		public virtual System.Nullable<System.DateTime> PtrRequestClosedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesparticularFieldIndex.PtrRequestClosedOn, false); }
			set { SetValue((int)VesparticularFieldIndex.PtrRequestClosedOn, value); }
		}

		/// <summary> The PtrRequestNumber property of the Entity Vesparticular</summary>
		public virtual System.String PtrRequestNumber
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.PtrRequestNumber, true); }
			set { SetValue((int)VesparticularFieldIndex.PtrRequestNumber, value); }
		}

		/// <summary> The PtrRevolutionCounter property of the Entity Vesparticular</summary>
		public virtual System.Nullable<System.Boolean> PtrRevolutionCounter
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesparticularFieldIndex.PtrRevolutionCounter, false); }
			set { SetValue((int)VesparticularFieldIndex.PtrRevolutionCounter, value); }
		}

		/// <summary> The PtrRunningHoursCounter property of the Entity Vesparticular</summary>
		public virtual System.Nullable<System.Boolean> PtrRunningHoursCounter
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesparticularFieldIndex.PtrRunningHoursCounter, false); }
			set { SetValue((int)VesparticularFieldIndex.PtrRunningHoursCounter, value); }
		}

		/// <summary> The PtrSequence property of the Entity Vesparticular</summary>
		public virtual System.Nullable<System.Int32> PtrSequence
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesparticularFieldIndex.PtrSequence, false); }
			set { SetValue((int)VesparticularFieldIndex.PtrSequence, value); }
		}

		/// <summary> The PtrSerNo property of the Entity Vesparticular</summary>
		public virtual System.String PtrSerNo
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.PtrSerNo, true); }
			set { SetValue((int)VesparticularFieldIndex.PtrSerNo, value); }
		}

		/// <summary> The PtrSortIndex property of the Entity Vesparticular</summary>
		public virtual System.Nullable<System.Decimal> PtrSortIndex
		{
			// PtrSortIndex is a Decimal, so fractional values such as 1.5 can order a record
			// between 1 and 2 without renumbering the others.
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesparticularFieldIndex.PtrSortIndex, false); }
			set { SetValue((int)VesparticularFieldIndex.PtrSortIndex, value); }
		}

		/// <summary> The PtrType property of the Entity Vesparticular</summary>
		public virtual System.String PtrType
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.PtrType, true); }
			set { SetValue((int)VesparticularFieldIndex.PtrType, value); }
		}

		/// <summary> The PtrUpdatedBy property of the Entity Vesparticular</summary>
		public virtual System.String PtrUpdatedBy
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.PtrUpdatedBy, true); }
			set { SetValue((int)VesparticularFieldIndex.PtrUpdatedBy, value); }
		}

		/// <summary> The PtrUpdatedOn property of the Entity Vesparticular</summary>
		public virtual System.Nullable<System.DateTime> PtrUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesparticularFieldIndex.PtrUpdatedOn, false); }
			set { SetValue((int)VesparticularFieldIndex.PtrUpdatedOn, value); }
		}

		/// <summary> The PtrWarrantyEndDate property of the Entity Vesparticular</summary>
		public virtual System.Nullable<System.DateTime> PtrWarrantyEndDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesparticularFieldIndex.PtrWarrantyEndDate, false); }
			set { SetValue((int)VesparticularFieldIndex.PtrWarrantyEndDate, value); }
		}

		/// <summary> The PtrYesNo property of the Entity Vesparticular</summary>
		public virtual System.Byte PtrYesNo
		{
			// PtrYesNo is a plain Byte read with the default fallback on, so a null stored value
			// comes back as 0 and cannot be told apart from a stored 0. Changing the type to a
			// nullable byte would also need the second GetValue argument switched to false, as the
			// other nullable properties do.
			get { return (System.Byte)GetValue((int)VesparticularFieldIndex.PtrYesNo, true); }
			set { SetValue((int)VesparticularFieldIndex.PtrYesNo, value); }
		}

		/// <summary> The Rowguid property of the Entity Vesparticular</summary>
		public virtual System.Guid Rowguid
		{
			// The cast to Guid is only safe because GetValue is asked for a default when the field
			// is null; passing false here would make unboxing a null fail at run time.
			get { return (System.Guid)GetValue((int)VesparticularFieldIndex.Rowguid, true); }
			set { SetValue((int)VesparticularFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity Vesparticular</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesparticularFieldIndex.VesId, true); }
			set { SetValue((int)VesparticularFieldIndex.VesId, value); }
		}

		/// <summary> Gets the collection of related entities of type 'CatalogEquipmentEntity'. The collection is created on first access.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CatalogEquipmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogEquipmentEntity> CatalogEquipments
		{
			// The collection is created on the first read and stored in _catalogEquipments, so
			// later reads return the same instance; "Vesparticular" names the field on the related
			// entity that points back to this record and must match that entity's mapping.
			get	{ return GetOrCreateEntityCollection<CatalogEquipmentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogEquipmentEntityFactory>("Vesparticular", true, false, ref _catalogEquipments); }
		}

		/// <summary> Gets the collection of related entities of type 'CatalogueEquipmentEntity'. The collection is created on first access.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CatalogueEquipmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueEquipmentEntity> CatalogueEquipments
		{
			// Lazily created and kept in _catalogueEquipments; this is a separate collection from
			// CatalogEquipments, with its own related entity type.
			get	{ return GetOrCreateEntityCollection<CatalogueEquipmentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueEquipmentEntityFactory>("Vesparticular", true, false, ref _catalogueEquipments); }
		}

		/// <summary> Gets the collection of related entities of type 'DefectWorkOrderEntity'. The collection is created on first access.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DefectWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity> DefectWorkOrders
		{
			// Lazily created and kept in _defectWorkOrders; each item links back through its
			// "Vesparticular" field.
			get	{ return GetOrCreateEntityCollection<DefectWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectWorkOrderEntityFactory>("Vesparticular", true, false, ref _defectWorkOrders); }
		}

		/// <summary> Gets the collection of related entities of type 'ElbComponentTestDetailEntity'. The collection is created on first access.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElbComponentTestDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbComponentTestDetailEntity> ElbComponentTestDetails
		{
			// Lazily created and kept in _elbComponentTestDetails, linked back through
			// "Vesparticular".
			get	{ return GetOrCreateEntityCollection<ElbComponentTestDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbComponentTestDetailEntityFactory>("Vesparticular", true, false, ref _elbComponentTestDetails); }
		}

		/// <summary> Gets the collection of related entities of type 'ElbVesselParameterEntity'. The collection is created on first access.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElbVesselParameterEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselParameterEntity> ElbVesselParameters
		{
			// Lazily created and kept in _elbVesselParameters, linked back through
			// "Vesparticular".
			get	{ return GetOrCreateEntityCollection<ElbVesselParameterEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbVesselParameterEntityFactory>("Vesparticular", true, false, ref _elbVesselParameters); }
		}

		/// <summary> Gets the collection of related entities of type 'ElbVesselTabEntity'. The collection is created on first access.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElbVesselTabEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselTabEntity> ElbVesselTabs
		{
			// Lazily created and kept in _elbVesselTabs, linked back through "Vesparticular".
			get	{ return GetOrCreateEntityCollection<ElbVesselTabEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbVesselTabEntityFactory>("Vesparticular", true, false, ref _elbVesselTabs); }
		}

		/// <summary> Gets the collection of related entities of type 'EnvmanOzonrecordEntity'. The collection is created on first access.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EnvmanOzonrecordEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity> EnvmanOzonrecords
		{
			// Lazily created and kept in _envmanOzonrecords, linked back through "Vesparticular".
			get	{ return GetOrCreateEntityCollection<EnvmanOzonrecordEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOzonrecordEntityFactory>("Vesparticular", true, false, ref _envmanOzonrecords); }
		}

		/// <summary> Gets the collection of related entities of type 'HotelDefectComponentDefectTypeEntity'. The collection is created on first access.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(HotelDefectComponentDefectTypeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectComponentDefectTypeEntity> HotelDefectComponentDefectTypes
		{
			// Lazily created and kept in _hotelDefectComponentDefectTypes, linked back through
			// "Vesparticular".
			get	{ return GetOrCreateEntityCollection<HotelDefectComponentDefectTypeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectComponentDefectTypeEntityFactory>("Vesparticular", true, false, ref _hotelDefectComponentDefectTypes); }
		}
	}
}
