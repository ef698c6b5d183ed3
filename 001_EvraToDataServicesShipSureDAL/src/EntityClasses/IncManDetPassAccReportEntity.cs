using System;
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Text;

using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'IncManDetPassAccReport'.<br/><br/></summary>
	[Serializable]
	public class IncManDetPassAccReportEntity : CommonEntityBase
	{
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;
		private IncManReportEntity _incManReport;
		private PortEntity _port;
		private PortEntity _port1;
		private PortEntity _port2;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static IncManDetPassAccReportEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public IncManDetPassAccReportEntity() : base("IncManDetPassAccReportEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public IncManDetPassAccReportEntity(IEntityFields2 fields) : base("IncManDetPassAccReportEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this IncManDetPassAccReportEntity</param>
		public IncManDetPassAccReportEntity(IValidator validator) : base("IncManDetPassAccReportEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="idpId">PK value for IncManDetPassAccReport which data should be fetched into this IncManDetPassAccReport object</param>
		public IncManDetPassAccReportEntity(System.String idpId) : base("IncManDetPassAccReportEntity")
		{
			InitClassEmpty(null, null);
			this.IdpId = idpId;
		}

		/// <summary> CTor</summary>
		/// <param name="idpId">PK value for IncManDetPassAccReport which data should be fetched into this IncManDetPassAccReport object</param>
		/// <param name="validator">The custom validator object for this IncManDetPassAccReportEntity</param>
		public IncManDetPassAccReportEntity(System.String idpId, IValidator validator) : base("IncManDetPassAccReportEntity")
		{
			InitClassEmpty(validator, null);
			this.IdpId = idpId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected IncManDetPassAccReportEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the related entities were never written by GetObjectData, so
			// they must not be read back here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp", typeof(CrewPersonalDetailsTempEntity));
				if(_crewPersonalDetailsTemp!=null)
				{
					// Event handlers are not serialized, so the save callback on each related
					// entity is wired again after it is read.
					_crewPersonalDetailsTemp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_incManReport = (IncManReportEntity)info.GetValue("_incManReport", typeof(IncManReportEntity));
				if(_incManReport!=null)
				{
					_incManReport.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port!=null)
				{
					_port.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_port1 = (PortEntity)info.GetValue("_port1", typeof(PortEntity));
				if(_port1!=null)
				{
					_port1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_port2 = (PortEntity)info.GetValue("_port2", typeof(PortEntity));
				if(_port2!=null)
				{
					_port2.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fix-up runs last, after all five related references have been restored.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the in-memory related entity that no longer
			// matches; the key value itself is kept.
			switch((IncManDetPassAccReportFieldIndex)fieldIndex)
			{
				case IncManDetPassAccReportFieldIndex.CrwIdTp:
					// The first flag signals the related entity to drop its side; the second
					// leaves the just-changed key field alone.
					DesetupSyncCrewPersonalDetailsTemp(true, false);
					break;
				case IncManDetPassAccReportFieldIndex.IdpDisembarkAt:
					DesetupSyncPort1(true, false);
					break;
				case IncManDetPassAccReportFieldIndex.IdpDisembarkPort:
					DesetupSyncPort2(true, false);
					break;
				case IncManDetPassAccReportFieldIndex.IdpEmbarkIn:
					DesetupSyncPort(true, false);
					break;
				case IncManDetPassAccReportFieldIndex.ImrId:
					DesetupSyncIncManReport(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static IncManDetPassAccReportRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new IncManDetPassAccReportRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as part of a related entity prefetch operation.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp
		{
			get	
			{ 
				// The relation is looked up by field name, so the name here must match a case in
				// GetRelationsForField or the indexer fails on an empty collection.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailsTempEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetPassAccReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); 
			} 
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as part of a related entity prefetch operation.</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManReport
		{
			get	
			{ 
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportEntityFactory))), (IEntityRelation)GetRelationsForField("IncManReport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetPassAccReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReport", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); 
			} 
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as part of a related entity prefetch operation.</summary>
		public static IPrefetchPathElement2 PrefetchPathPort
		{
			get	
			{ 
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetPassAccReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); 
			} 
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as part of a related entity prefetch operation.</summary>
		public static IPrefetchPathElement2 PrefetchPathPort1
		{
			get	
			{ 
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetPassAccReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); 
			} 
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as part of a related entity prefetch operation.</summary>
		public static IPrefetchPathElement2 PrefetchPathPort2
		{
			get	
			{ 
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetPassAccReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); 
			} 
		}

		/// <summary>The custom properties for this entity type.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> Gets the custom properties hashtable per field</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get{ return _fieldsCustomProperties;}
		}

		/// <summary> Gets the custom properties hashtable per field</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}


		/// <summary> The cur value of the field 'CrwId'. </summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.CrwId, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.CrwId, value); }		
		}

		/// <summary> The cur value of the field 'CrwIdTp'. </summary>
		public virtual System.String CrwIdTp
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.CrwIdTp, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.CrwIdTp, value); }		
		}

		/// <summary> The cur value of the field 'IdpAccComments'. </summary>
		public virtual System.String IdpAccComments
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpAccComments, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpAccComments, value); }		
		}

		/// <summary> The cur value of the field 'IdpAccidentCause'. </summary>
		public virtual System.String IdpAccidentCause
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpAccidentCause, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpAccidentCause, value); }		
		}

		/// <summary> The cur value of the field 'IdpAccidentLoc'. </summary>
		public virtual System.String IdpAccidentLoc
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpAccidentLoc, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpAccidentLoc, value); }		
		}

		/// <summary> The cur value of the field 'IdpAccLocation'. </summary>
		public virtual System.String IdpAccLocation
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpAccLocation, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpAccLocation, value); }		
		}

		/// <summary> The cur value of the field 'IdpAccReport'. </summary>
		public virtual Nullable<DateTime> IdpAccReport
		{
			get { return (Nullable<DateTime>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpAccReport, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpAccReport, value); }		
		}

		/// <summary> The cur value of the field 'IdpAddress'. </summary>
		public virtual System.String IdpAddress
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpAddress, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpAddress, value); }		
		}

		/// <summary> The cur value of the field 'IdpAlcoholConsumed'. </summary>
		public virtual System.String IdpAlcoholConsumed
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpAlcoholConsumed, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpAlcoholConsumed, value); }		
		}

		/// <summary> The cur value of the field 'IdpBookingTicketNo'. </summary>
		public virtual System.String IdpBookingTicketNo
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpBookingTicketNo, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpBookingTicketNo, value); }		
		}

		/// <summary> The cur value of the field 'IdpCabinNo'. </summary>
		public virtual System.String IdpCabinNo
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpCabinNo, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpCabinNo, value); }		
		}

		/// <summary> The cur value of the field 'IdpCompanionAdd'. </summary>
		public virtual System.String IdpCompanionAdd
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpCompanionAdd, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpCompanionAdd, value); }		
		}

		/// <summary> The cur value of the field 'IdpCompanionForename'. </summary>
		public virtual System.String IdpCompanionForename
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpCompanionForename, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpCompanionForename, value); }		
		}

		/// <summary> The cur value of the field 'IdpCompanionNationality'. </summary>
		public virtual System.String IdpCompanionNationality
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpCompanionNationality, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpCompanionNationality, value); }		
		}

		/// <summary> The cur value of the field 'IdpCompanionRelationShip'. </summary>
		public virtual System.String IdpCompanionRelationShip
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpCompanionRelationShip, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpCompanionRelationShip, value); }		
		}

		/// <summary> The cur value of the field 'IdpCompanionSurname'. </summary>
		public virtual System.String IdpCompanionSurname
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpCompanionSurname, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpCompanionSurname, value); }		
		}

		/// <summary> The cur value of the field 'IdpCompanionTeleNo'. </summary>
		public virtual System.String IdpCompanionTeleNo
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpCompanionTeleNo, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpCompanionTeleNo, value); }		
		}

		/// <summary> The cur value of the field 'IdpCrewNotFound'. </summary>
		public virtual Nullable<System.Boolean> IdpCrewNotFound
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpCrewNotFound, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpCrewNotFound, value); }		
		}

		/// <summary> The cur value of the field 'IdpDate'. </summary>
		public virtual Nullable<DateTime> IdpDate
		{
			get { return (Nullable<DateTime>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpDate, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpDate, value); }		
		}

		/// <summary> The cur value of the field 'IdpDateofPhotos'. </summary>
		public virtual Nullable<DateTime> IdpDateofPhotos
		{
			get { return (Nullable<DateTime>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpDateofPhotos, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpDateofPhotos, value); }		
		}

		/// <summary> The cur value of the field 'IdpDaysOnboardShip'. </summary>
		public virtual Nullable<System.Int32> IdpDaysOnboardShip
		{
			get { return (Nullable<System.Int32>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpDaysOnboardShip, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpDaysOnboardShip, value); }		
		}

		/// <summary> The cur value of the field 'IdpDefectComments'. </summary>
		public virtual System.String IdpDefectComments
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpDefectComments, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpDefectComments, value); }		
		}

		/// <summary> The cur value of the field 'IdpDir'. </summary>
		public virtual System.String IdpDir
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpDir, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpDir, value); }		
		}

		/// <summary> The cur value of the field 'IdpDisembarkAt'. </summary>
		public virtual System.String IdpDisembarkAt
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpDisembarkAt, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpDisembarkAt, value); }		
		}

		/// <summary> The cur value of the field 'IdpDisembarkDate'. </summary>
		public virtual Nullable<DateTime> IdpDisembarkDate
		{
			get { return (Nullable<DateTime>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpDisembarkDate, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpDisembarkDate, value); }		
		}

		/// <summary> The cur value of the field 'IdpDisembarkments'. </summary>
		public virtual System.String IdpDisembarkments
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpDisembarkments, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpDisembarkments, value); }		
		}

		/// <summary> The cur value of the field 'IdpDisembarkPort'. </summary>
		public virtual System.String IdpDisembarkPort
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpDisembarkPort, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpDisembarkPort, value); }		
		}

		/// <summary> The cur value of the field 'IdpDisembarkPortDate'. </summary>
		public virtual Nullable<DateTime> IdpDisembarkPortDate
		{
			get { return (Nullable<DateTime>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpDisembarkPortDate, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpDisembarkPortDate, value); }		
		}

		/// <summary> The cur value of the field 'IdpDob'. </summary>
		public virtual Nullable<DateTime> IdpDob
		{
			get { return (Nullable<DateTime>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpDob, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpDob, value); }		
		}

		/// <summary> The cur value of the field 'IdpDocRemarks'. </summary>
		public virtual System.String IdpDocRemarks
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpDocRemarks, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpDocRemarks, value); }		
		}

		/// <summary> The cur value of the field 'IdpDoctorsDiagnosis'. </summary>
		public virtual System.String IdpDoctorsDiagnosis
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpDoctorsDiagnosis, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpDoctorsDiagnosis, value); }		
		}

		/// <summary> The cur value of the field 'IdpDrugsAlcohol'. </summary>
		public virtual Nullable<System.Boolean> IdpDrugsAlcohol
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpDrugsAlcohol, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpDrugsAlcohol, value); }		
		}

		/// <summary> The cur value of the field 'IdpEmbarkDate'. </summary>
		public virtual Nullable<DateTime> IdpEmbarkDate
		{
			get { return (Nullable<DateTime>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpEmbarkDate, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpEmbarkDate, value); }		
		}

		/// <summary> The cur value of the field 'IdpEmbarkIn'. </summary>
		public virtual System.String IdpEmbarkIn
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpEmbarkIn, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpEmbarkIn, value); }		
		}

		/// <summary> The cur value of the field 'IdpEquipLoc'. </summary>
		public virtual System.String IdpEquipLoc
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpEquipLoc, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpEquipLoc, value); }		
		}

		/// <summary> The cur value of the field 'IdpFirstAidAdmin'. </summary>
		public virtual Nullable<System.Boolean> IdpFirstAidAdmin
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpFirstAidAdmin, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpFirstAidAdmin, value); }		
		}

		/// <summary> The cur value of the field 'IdpFirstAidPerson'. </summary>
		public virtual System.String IdpFirstAidPerson
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpFirstAidPerson, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpFirstAidPerson, value); }		
		}

		/// <summary> The cur value of the field 'IdpForename'. </summary>
		public virtual System.String IdpForename
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpForename, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpForename, value); }		
		}

		/// <summary> The cur value of the field 'IdpGender'. </summary>
		public virtual System.String IdpGender
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpGender, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpGender, value); }		
		}

		/// <summary> The cur value of the field 'IdpHeight1'. </summary>
		public virtual System.String IdpHeight1
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpHeight1, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpHeight1, value); }		
		}

		/// <summary> The cur value of the field 'IdpHeight2'. </summary>
		public virtual System.String IdpHeight2
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpHeight2, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpHeight2, value); }		
		}

		/// <summary> The cur value of the field 'IdpHeight3'. </summary>
		public virtual System.String IdpHeight3
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpHeight3, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpHeight3, value); }		
		}

		/// <summary> The cur value of the field 'IdpId'. </summary>
		public virtual System.String IdpId
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpId, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpId, value); }		
		}

		/// <summary> The cur value of the field 'IdpIncapacityEnd'. </summary>
		public virtual Nullable<DateTime> IdpIncapacityEnd
		{
			get { return (Nullable<DateTime>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpIncapacityEnd, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpIncapacityEnd, value); }		
		}

		/// <summary> The cur value of the field 'IdpIncapacityStart'. </summary>
		public virtual Nullable<DateTime> IdpIncapacityStart
		{
			get { return (Nullable<DateTime>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpIncapacityStart, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpIncapacityStart, value); }		
		}

		/// <summary> The cur value of the field 'IdpInjPersonAuthPlace'. </summary>
		public virtual Nullable<System.Boolean> IdpInjPersonAuthPlace
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpInjPersonAuthPlace, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpInjPersonAuthPlace, value); }		
		}

		/// <summary> The cur value of the field 'IdpInjPersonCompanyTime'. </summary>
		public virtual System.String IdpInjPersonCompanyTime
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpInjPersonCompanyTime, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpInjPersonCompanyTime, value); }		
		}

		/// <summary> The cur value of the field 'IdpInjPersonOnDuty'. </summary>
		public virtual Nullable<System.Boolean> IdpInjPersonOnDuty
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpInjPersonOnDuty, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpInjPersonOnDuty, value); }		
		}

		/// <summary> The cur value of the field 'IdpInjPersonPpe'. </summary>
		public virtual System.String IdpInjPersonPpe
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpInjPersonPpe, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpInjPersonPpe, value); }		
		}

		/// <summary> The cur value of the field 'IdpInjPersonRestHours'. </summary>
		public virtual Nullable<Decimal> IdpInjPersonRestHours
		{
			get { return (Nullable<Decimal>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpInjPersonRestHours, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpInjPersonRestHours, value); }		
		}

		/// <summary> The cur value of the field 'IdpInjPersonSeamanNo'. </summary>
		public virtual System.String IdpInjPersonSeamanNo
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpInjPersonSeamanNo, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpInjPersonSeamanNo, value); }		
		}

		/// <summary> The cur value of the field 'IdpInjPersonShipTime'. </summary>
		public virtual System.String IdpInjPersonShipTime
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpInjPersonShipTime, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpInjPersonShipTime, value); }		
		}

		/// <summary> The cur value of the field 'IdpInjPersonSpecs'. </summary>
		public virtual Nullable<System.Boolean> IdpInjPersonSpecs
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpInjPersonSpecs, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpInjPersonSpecs, value); }		
		}

		/// <summary> The cur value of the field 'IdpInjPersonSpecsWorn'. </summary>
		public virtual Nullable<System.Boolean> IdpInjPersonSpecsWorn
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpInjPersonSpecsWorn, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpInjPersonSpecsWorn, value); }		
		}

		/// <summary> The cur value of the field 'IdpInjPersonTimeRank'. </summary>
		public virtual System.String IdpInjPersonTimeRank
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpInjPersonTimeRank, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpInjPersonTimeRank, value); }		
		}

		/// <summary> The cur value of the field 'IdpInjPersonWorkHours'. </summary>
		public virtual Nullable<Decimal> IdpInjPersonWorkHours
		{
			get { return (Nullable<Decimal>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpInjPersonWorkHours, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpInjPersonWorkHours, value); }		
		}

		/// <summary> The cur value of the field 'IdpInjuryDet'. </summary>
		public virtual System.String IdpInjuryDet
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpInjuryDet, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpInjuryDet, value); }		
		}

		/// <summary> The cur value of the field 'IdpInjuryDetails'. </summary>
		public virtual System.String IdpInjuryDetails
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpInjuryDetails, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpInjuryDetails, value); }		
		}

		/// <summary> The cur value of the field 'IdpInjuryNature'. </summary>
		public virtual System.String IdpInjuryNature
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpInjuryNature, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpInjuryNature, value); }		
		}

		/// <summary> The cur value of the field 'IdpInvestigationDate'. </summary>
		public virtual Nullable<DateTime> IdpInvestigationDate
		{
			get { return (Nullable<DateTime>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpInvestigationDate, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpInvestigationDate, value); }		
		}

		/// <summary> The cur value of the field 'IdpInvName'. </summary>
		public virtual System.String IdpInvName
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpInvName, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpInvName, value); }		
		}

		/// <summary> The cur value of the field 'IdpInvRank'. </summary>
		public virtual System.String IdpInvRank
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpInvRank, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpInvRank, value); }		
		}

		/// <summary> The cur value of the field 'IdpLogEntry'. </summary>
		public virtual Nullable<System.Boolean> IdpLogEntry
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpLogEntry, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpLogEntry, value); }		
		}

		/// <summary> The cur value of the field 'IdpMaritalStatus'. </summary>
		public virtual System.String IdpMaritalStatus
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpMaritalStatus, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpMaritalStatus, value); }		
		}

		/// <summary> The cur value of the field 'IdpNationality'. </summary>
		public virtual System.String IdpNationality
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpNationality, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpNationality, value); }		
		}

		/// <summary> The cur value of the field 'IdpNextDate'. </summary>
		public virtual Nullable<DateTime> IdpNextDate
		{
			get { return (Nullable<DateTime>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpNextDate, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpNextDate, value); }		
		}

		/// <summary> The cur value of the field 'IdpNextSeaPos'. </summary>
		public virtual System.String IdpNextSeaPos
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpNextSeaPos, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpNextSeaPos, value); }		
		}

		/// <summary> The cur value of the field 'IdpNoPhotosTaken'. </summary>
		public virtual Nullable<System.Int16> IdpNoPhotosTaken
		{
			get { return (Nullable<System.Int16>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpNoPhotosTaken, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpNoPhotosTaken, value); }		
		}

		/// <summary> The cur value of the field 'IdpOccupation'. </summary>
		public virtual System.String IdpOccupation
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpOccupation, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpOccupation, value); }		
		}

		/// <summary> The cur value of the field 'IdpPassportNo'. </summary>
		public virtual System.String IdpPassportNo
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpPassportNo, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpPassportNo, value); }		
		}

		/// <summary> The cur value of the field 'IdpPcn'. </summary>
		public virtual System.String IdpPcn
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpPcn, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpPcn, value); }		
		}

		/// <summary> The cur value of the field 'IdpPersonAccReported'. </summary>
		public virtual System.String IdpPersonAccReported
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpPersonAccReported, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpPersonAccReported, value); }		
		}

		/// <summary> The cur value of the field 'IdpPhotosObtainedBy'. </summary>
		public virtual System.String IdpPhotosObtainedBy
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpPhotosObtainedBy, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpPhotosObtainedBy, value); }		
		}

		/// <summary> The cur value of the field 'IdpPhotosTaken'. </summary>
		public virtual Nullable<System.Boolean> IdpPhotosTaken
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpPhotosTaken, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpPhotosTaken, value); }		
		}

		/// <summary> The cur value of the field 'IdpPort'. </summary>
		public virtual System.String IdpPort
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpPort, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpPort, value); }		
		}

		/// <summary> The cur value of the field 'IdpPriorDate'. </summary>
		public virtual Nullable<DateTime> IdpPriorDate
		{
			get { return (Nullable<DateTime>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpPriorDate, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpPriorDate, value); }		
		}

		/// <summary> The cur value of the field 'IdpPriorSeaPos'. </summary>
		public virtual System.String IdpPriorSeaPos
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpPriorSeaPos, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpPriorSeaPos, value); }		
		}

		/// <summary> The cur value of the field 'IdpPrognosis'. </summary>
		public virtual System.String IdpPrognosis
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpPrognosis, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpPrognosis, value); }		
		}

		/// <summary> The cur value of the field 'IdpRank'. </summary>
		public virtual System.String IdpRank
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpRank, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpRank, value); }		
		}

		/// <summary> The cur value of the field 'IdpResusEquip'. </summary>
		public virtual Nullable<System.Boolean> IdpResusEquip
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpResusEquip, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpResusEquip, value); }		
		}

		/// <summary> The cur value of the field 'IdpSeaPos'. </summary>
		public virtual System.String IdpSeaPos
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpSeaPos, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpSeaPos, value); }		
		}

		/// <summary> The cur value of the field 'IdpShoesDesc'. </summary>
		public virtual System.String IdpShoesDesc
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpShoesDesc, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpShoesDesc, value); }		
		}

		/// <summary> The cur value of the field 'IdpShoreDocAdd'. </summary>
		public virtual System.String IdpShoreDocAdd
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpShoreDocAdd, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpShoreDocAdd, value); }		
		}

		/// <summary> The cur value of the field 'IdpShoreDoctor'. </summary>
		public virtual Nullable<System.Boolean> IdpShoreDoctor
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpShoreDoctor, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpShoreDoctor, value); }		
		}

		/// <summary> The cur value of the field 'IdpStabilisers'. </summary>
		public virtual Nullable<System.Boolean> IdpStabilisers
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpStabilisers, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpStabilisers, value); }		
		}

		/// <summary> The cur value of the field 'IdpState'. </summary>
		public virtual System.String IdpState
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpState, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpState, value); }		
		}

		/// <summary> The cur value of the field 'IdpSupervisor'. </summary>
		public virtual System.String IdpSupervisor
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpSupervisor, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpSupervisor, value); }		
		}

		/// <summary> The cur value of the field 'IdpSupervisorRank'. </summary>
		public virtual System.String IdpSupervisorRank
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpSupervisorRank, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpSupervisorRank, value); }		
		}

		/// <summary> The cur value of the field 'IdpSurname'. </summary>
		public virtual System.String IdpSurname
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpSurname, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpSurname, value); }		
		}

		/// <summary> The cur value of the field 'IdpTeleNo'. </summary>
		public virtual System.String IdpTeleNo
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpTeleNo, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpTeleNo, value); }		
		}

		/// <summary> The cur value of the field 'IdpTestResults'. </summary>
		public virtual System.String IdpTestResults
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpTestResults, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpTestResults, value); }		
		}

		/// <summary> The cur value of the field 'IdpTimeInRank'. </summary>
		public virtual Nullable<Decimal> IdpTimeInRank
		{
			get { return (Nullable<Decimal>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpTimeInRank, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpTimeInRank, value); }		
		}

		/// <summary> The cur value of the field 'IdpTimeWithCompany'. </summary>
		public virtual Nullable<Decimal> IdpTimeWithCompany
		{
			get { return (Nullable<Decimal>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpTimeWithCompany, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpTimeWithCompany, value); }		
		}

		/// <summary> The cur value of the field 'IdpTravelAgent'. </summary>
		public virtual System.String IdpTravelAgent
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpTravelAgent, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpTravelAgent, value); }		
		}

		/// <summary> The cur value of the field 'IdpTreatmentDesc'. </summary>
		public virtual System.String IdpTreatmentDesc
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpTreatmentDesc, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpTreatmentDesc, value); }		
		}

		/// <summary> The cur value of the field 'IdpUpdatedBy'. </summary>
		public virtual System.String IdpUpdatedBy
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpUpdatedBy, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpUpdatedBy, value); }		
		}

		/// <summary> The cur value of the field 'IdpUpdatedOn'. </summary>
		public virtual System.DateTime IdpUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)IncManDetPassAccReportFieldIndex.IdpUpdatedOn, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpUpdatedOn, value); }		
		}

		/// <summary> The cur value of the field 'IdpVesselMovement'. </summary>
		public virtual System.String IdpVesselMovement
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpVesselMovement, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpVesselMovement, value); }		
		}

		/// <summary> The cur value of the field 'IdpVisits'. </summary>
		public virtual System.String IdpVisits
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpVisits, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpVisits, value); }		
		}

		/// <summary> The cur value of the field 'IdpWindDir'. </summary>
		public virtual System.String IdpWindDir
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpWindDir, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpWindDir, value); }		
		}

		/// <summary> The cur value of the field 'IdpWindForce'. </summary>
		public virtual System.String IdpWindForce
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.IdpWindForce, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpWindForce, value); }		
		}

		/// <summary> The cur value of the field 'IdpXrays'. </summary>
		public virtual Nullable<System.Boolean> IdpXrays
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManDetPassAccReportFieldIndex.IdpXrays, false); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.IdpXrays, value); }		
		}

		/// <summary> The cur value of the field 'ImrId'. </summary>
		public virtual System.String ImrId
		{
			get { return (System.String)GetValue((int)IncManDetPassAccReportFieldIndex.ImrId, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.ImrId, value); }		
		}

		/// <summary> The cur value of the field 'rowguid'. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)IncManDetPassAccReportFieldIndex.Rowguid, true); }
			set	{ SetValue((int)IncManDetPassAccReportFieldIndex.Rowguid, value); }		
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp
		{
			get { return _crewPersonalDetailsTemp; }
			set
			{
				// During deserialization the link is restored directly, without the navigator that
				// would signal the other side again.
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetailsTemp(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "IncManDetPassAccReports", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true); 
				}
			}
		}		

		/// <summary> Gets / sets related entity of type 'IncManReportEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual IncManReportEntity IncManReport
		{
			get { return _incManReport; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncIncManReport(value);
					CallSetRelatedEntityDuringDeserialization(value, "IncManDetPassAccReports");
				}
				else
				{
					// Setting null clears both the reference and its key field, and raises
					// PropertyChanged only if a related entity was there before.
					if(value==null)
					{
						bool raisePropertyChanged = (_incManReport !=null);
						DesetupSyncIncManReport(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("IncManReport");
						}
					}
					else
					{
						// Setting the same instance again does nothing, which avoids re-signalling
						// the other side.
						if(_incManReport!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "IncManDetPassAccReports");
							SetupSyncIncManReport(value);
						}
					}
				}
			}
		}		

		/// <summary> Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PortEntity Port
		{
			get { return _port; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPort(value);
					CallSetRelatedEntityDuringDeserialization(value, "IncManDetPassAccReport");
				}
				else
				{
					if(value==null)
					{
						bool raisePropertyChanged = (_port !=null);
						DesetupSyncPort(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Port");
						}
					}
					else
					{
						if(_port!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "IncManDetPassAccReport");
							SetupSyncPort(value);
						}
					}
				}
			}
		}		

		/// <summary> Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PortEntity Port1
		{
			get { return _port1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPort1(value);
					CallSetRelatedEntityDuringDeserialization(value, "IncManDetPassAccReport1");
				}
				else
				{
					if(value==null)
					{
						bool raisePropertyChanged = (_port1 !=null);
						DesetupSyncPort1(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Port1");
						}
					}
					else
					{
						if(_port1!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "IncManDetPassAccReport1");
							SetupSyncPort1(value);
						}
					}
				}
			}
		}		

		/// <summary> Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PortEntity Port2
		{
			get { return _port2; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPort2(value);
					CallSetRelatedEntityDuringDeserialization(value, "IncManDetPassAccReport2");
				}
				else
				{
					if(value==null)
					{
						bool raisePropertyChanged = (_port2 !=null);
						DesetupSyncPort2(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Port2");
						}
					}
					else
					{
						if(_port2!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "IncManDetPassAccReport2");
							SetupSyncPort2(value);
						}
					}
				}
			}
		}		

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetPassAccReportEntity; }
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetailsTemp":
					this.CrewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)entity;
					break;
				case "IncManReport":
					this.IncManReport = (IncManReportEntity)entity;
					break;
				case "Port":
					this.Port = (PortEntity)entity;
					break;
				case "Port1":
					this.Port1 = (PortEntity)entity;
					break;
				case "Port2":
					this.Port2 = (PortEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity); //allow sub-classes to set property names we don't know about.
					break;
			}
		}

		/// <summary>Gets the relations of this entity, with the field with the name specified to any related entities.</summary>
		/// <param name="fieldName">Name of the field which has to be returned.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetailsTemp":
					toReturn.Add(Relations.CrewPersonalDetailsTempEntityUsingCrwIdTp);
					break;
				case "IncManReport":
					toReturn.Add(Relations.IncManReportEntityUsingImrId);
					break;
				case "Port":
					// Port maps to IdpEmbarkIn, Port1 to IdpDisembarkAt and Port2 to
					// IdpDisembarkPort; these pairings must match the sync methods and the foreign
					// key switch above.
					toReturn.Add(Relations.PortEntityUsingIdpEmbarkIn);
					break;
				case "Port1":
					toReturn.Add(Relations.PortEntityUsingIdpDisembarkAt);
					break;
				case "Port2":
					toReturn.Add(Relations.PortEntityUsingIdpDisembarkPort);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Gets the relations of this entity, with the field with the name specified to any related entities. In that case it will return the relationobject for that relation.</summary>
		/// <param name="fieldName">Name of the field which has to be returned.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Controls the postponing of one-way many-to-one relations. Overridden by the IncManDetPassAccReportEntity to prevent FK constraint errors.</summary>
		/// <param name="propertyName">Name of the property of the Entity.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default: 
					break;
			}
			// No relation here is one-way, so the decision is always left to the base class.
			return (numberOfOneWayRelations>0) ? true : base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Performs the resync of the related entity information. Used by synchronization logic. </summary>
		/// <param name="relatedEntity">The related entity for which the synchronization is needed to happen.</param>
		/// <param name="fieldName">Name of the field which identifies the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetailsTemp":
					SetupSyncCrewPersonalDetailsTemp(relatedEntity);
					break;
				case "IncManReport":
					SetupSyncIncManReport(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				case "Port1":
					SetupSyncPort1(relatedEntity);
					break;
				case "Port2":
					SetupSyncPort2(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Performs the desynchronization needed to remove the relation which was already in memory. It  will keep the relation intact if the field is mandatory, and it's not a new object.</summary>
		/// <param name="relatedEntity">The related entity from which the relation is to be removed.</param>
		/// <param name="fieldName">Name of the field which points to the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">Defines whether the other entity has to be signaled for the desync or not.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetailsTemp":
					// The other side started this unlink, so it is not signalled back, which
					// prevents a loop between the two entities.
					DesetupSyncCrewPersonalDetailsTemp(false, true);
					break;
				case "IncManReport":
					DesetupSyncIncManReport(false, true);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
				case "Port1":
					DesetupSyncPort1(false, true);
					break;
				case "Port2":
					DesetupSyncPort2(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a List of all entity references which point to other entities and have to be removed.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a List of all entity references which point to this entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPersonalDetailsTemp!=null)
			{
				toReturn.Add(_crewPersonalDetailsTemp);
			}
			if(_incManReport!=null)
			{
				toReturn.Add(_incManReport);
			}
			if(_port!=null)
			{
				toReturn.Add(_port);
			}
			if(_port1!=null)
			{
				toReturn.Add(_port1);
			}
			if(_port2!=null)
			{
				toReturn.Add(_port2);
			}
			return toReturn;
		}

		/// <summary> Gets a List of all entity collections stored as member variables in this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This must stay paired with the deserialization constructor: each name written here
			// is read back there.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// An entity marked for deletion serializes without its related entities, so they
				// come back null after deserialization.
				info.AddValue("_crewPersonalDetailsTemp", (!this.MarkedForDeletion?_crewPersonalDetailsTemp:null));
				info.AddValue("_incManReport", (!this.MarkedForDeletion?_incManReport:null));
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
				info.AddValue("_port1", (!this.MarkedForDeletion?_port1:null));
				info.AddValue("_port2", (!this.MarkedForDeletion?_port2:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Removes the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetailsTemp(bool signalRelatedEntity, bool resetFKFields)
		{ 
			base.PerformDesetupSyncRelatedEntity(_crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManDetPassAccReportRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, signalRelatedEntity, "IncManDetPassAccReports", resetFKFields, new int[]{ (int)IncManDetPassAccReportFieldIndex.CrwIdTp } );		
			// The field is cleared after the base call, which still needs the old instance to
			// unhook its handlers.
			_crewPersonalDetailsTemp = null;
		}
	
		/// <summary> setups the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetailsTemp(IEntityCore relatedEntity)
		{
			// The old link is torn down, with its key reset, before the new one is wired, so at
			// most one entity is tracked per relation.
			if(_crewPersonalDetailsTemp!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetailsTemp(true, true);
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManDetPassAccReportRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which are forwarded by related entities. </summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event data.</param>
		private void OnCrewPersonalDetailsTempPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		

		/// <summary> Removes the sync logic for member _incManReport</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManReport(bool signalRelatedEntity, bool resetFKFields)
		{ 
			base.PerformDesetupSyncRelatedEntity(_incManReport, new PropertyChangedEventHandler( OnIncManReportPropertyChanged ), "IncManReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManDetPassAccReportRelations.IncManReportEntityUsingImrIdStatic, true, signalRelatedEntity, "IncManDetPassAccReports", resetFKFields, new int[]{ (int)IncManDetPassAccReportFieldIndex.ImrId } );		
			_incManReport = null;
		}
	
		/// <summary> setups the sync logic for member _incManReport</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManReport(IEntityCore relatedEntity)
		{
			if(_incManReport!=relatedEntity)
			{		
				DesetupSyncIncManReport(true, true);
				_incManReport = (IncManReportEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_incManReport, new PropertyChangedEventHandler( OnIncManReportPropertyChanged ), "IncManReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManDetPassAccReportRelations.IncManReportEntityUsingImrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which are forwarded by related entities. </summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event data.</param>
		private void OnIncManReportPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		

		/// <summary> Removes the sync logic for member _port</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{ 
			base.PerformDesetupSyncRelatedEntity(_port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManDetPassAccReportRelations.PortEntityUsingIdpEmbarkInStatic, true, signalRelatedEntity, "IncManDetPassAccReport", resetFKFields, new int[]{ (int)IncManDetPassAccReportFieldIndex.IdpEmbarkIn } );		
			_port = null;
		}
	
		/// <summary> setups the sync logic for member _port</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			if(_port!=relatedEntity)
			{		
				DesetupSyncPort(true, true);
				_port = (PortEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManDetPassAccReportRelations.PortEntityUsingIdpEmbarkInStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which are forwarded by related entities. </summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event data.</param>
		private void OnPortPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		

		/// <summary> Removes the sync logic for member _port1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort1(bool signalRelatedEntity, bool resetFKFields)
		{ 
			base.PerformDesetupSyncRelatedEntity(_port1, new PropertyChangedEventHandler( OnPort1PropertyChanged ), "Port1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManDetPassAccReportRelations.PortEntityUsingIdpDisembarkAtStatic, true, signalRelatedEntity, "IncManDetPassAccReport1", resetFKFields, new int[]{ (int)IncManDetPassAccReportFieldIndex.IdpDisembarkAt } );		
			_port1 = null;
		}
	
		/// <summary> setups the sync logic for member _port1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort1(IEntityCore relatedEntity)
		{
			if(_port1!=relatedEntity)
			{		
				DesetupSyncPort1(true, true);
				_port1 = (PortEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_port1, new PropertyChangedEventHandler( OnPort1PropertyChanged ), "Port1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManDetPassAccReportRelations.PortEntityUsingIdpDisembarkAtStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which are forwarded by related entities. </summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event data.</param>
		private void OnPort1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		

		/// <summary> Removes the sync logic for member _port2</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort2(bool signalRelatedEntity, bool resetFKFields)
		{ 
			base.PerformDesetupSyncRelatedEntity(_port2, new PropertyChangedEventHandler( OnPort2PropertyChanged ), "Port2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManDetPassAccReportRelations.PortEntityUsingIdpDisembarkPortStatic, true, signalRelatedEntity, "IncManDetPassAccReport2", resetFKFields, new int[]{ (int)IncManDetPassAccReportFieldIndex.IdpDisembarkPort } );		
			_port2 = null;
		}
	
		/// <summary> setups the sync logic for member _port2</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort2(IEntityCore relatedEntity)
		{
			if(_port2!=relatedEntity)
			{		
				DesetupSyncPort2(true, true);
				_port2 = (PortEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_port2, new PropertyChangedEventHandler( OnPort2PropertyChanged ), "Port2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManDetPassAccReportRelations.PortEntityUsingIdpDisembarkPortStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which are forwarded by related entities. </summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event data.</param>
		private void OnPort2PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		



		/// <summary>Creates the filter to use for prefetch path __UCImrId in SelfServicing.</summary>
		public IPredicateExpression ConstructFilterForUCImrId()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(IncManDetPassAccReportFields.ImrId == this.Fields.GetCurrentValue((int)IncManDetPassAccReportFieldIndex.ImrId));
			return filter;
		}


		/// <summary>Creates the filter to use for prefetch path __UCIdpEmbarkIn in SelfServicing.</summary>
		public IPredicateExpression ConstructFilterForUCIdpEmbarkIn()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(IncManDetPassAccReportFields.IdpEmbarkIn == this.Fields.GetCurrentValue((int)IncManDetPassAccReportFieldIndex.IdpEmbarkIn));
			return filter;
		}


		/// <summary>Creates the filter to use for prefetch path __UCIdpDisembarkAt in SelfServicing.</summary>
		public IPredicateExpression ConstructFilterForUCIdpDisembarkAt()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(IncManDetPassAccReportFields.IdpDisembarkAt == this.Fields.GetCurrentValue((int)IncManDetPassAccReportFieldIndex.IdpDisembarkAt));
			return filter;
		}


		/// <summary>Creates the filter to use for prefetch path __UCIdpDisembarkPort in SelfServicing.</summary>
		public IPredicateExpression ConstructFilterForUCIdpDisembarkPort()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(IncManDetPassAccReportFields.IdpDisembarkPort == this.Fields.GetCurrentValue((int)IncManDetPassAccReportFieldIndex.IdpDisembarkPort));
			return filter;
		}

		/// <summary>Gets all relations of the IncManDetPassAccReportEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new IncManDetPassAccReportRelations().GetAllRelations();
		}


		/// <summary> Returns all related entities of type 'CrewPersonalDetailsTempEntity' (this property will not cause a fetch), using the relation (path) specified. If it isn't available,
		/// an empty reference is returned</summary>
		/// <returns>IRelationPredicateBucket instance with all required information build into it.</returns>

		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter compares with the current key value; if CrwIdTp is null it matches
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.CrwIdTp));
			return bucket;
		}		

		/// <summary> Returns all related entities of type 'IncManReportEntity' (this property will not cause a fetch), using the relation (path) specified. If it isn't available,
		/// an empty reference is returned</summary>
		/// <returns>IRelationPredicateBucket instance with all required information build into it.</returns>

		public virtual IRelationPredicateBucket GetRelationInfoIncManReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManReportFields.ImrId, null, ComparisonOperator.Equal, this.ImrId));
			return bucket;
		}		

		/// <summary> Returns all related entities of type 'PortEntity' (this property will not cause a fetch), using the relation (path) specified. If it isn't available,
		/// an empty reference is returned</summary>
		/// <returns>IRelationPredicateBucket instance with all required information build into it.</returns>

		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Port, Port1 and Port2 all point to the same port table, through the embark,
			// disembark-at and disembark-port fields in that order.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.IdpEmbarkIn));
			return bucket;
		}		

		/// <summary> Returns all related entities of type 'PortEntity' (this property will not cause a fetch), using the relation (path) specified. If it isn't available,
		/// an empty reference is returned</summary>
		/// <returns>IRelationPredicateBucket instance with all required information build into it.</returns>

		public virtual IRelationPredicateBucket GetRelationInfoPort1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.IdpDisembarkAt));
			return bucket;
		}		

		/// <summary> Returns all related entities of type 'PortEntity' (this property will not cause a fetch), using the relation (path) specified. If it isn't available,
		/// an empty reference is returned</summary>
		/// <returns>IRelationPredicateBucket instance with all required information build into it.</returns>

		public virtual IRelationPredicateBucket GetRelationInfoPort2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.IdpDisembarkPort));
			return bucket;
		}		

		/// <summary>Creates a new related instance of the Entity the entity collection contained in this EntityCollection references to. </summary>
		/// <returns>New Entity instance of the type the collection is of.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManDetPassAccReportEntityFactory));
		}

		/// <summary>Method which resets all queued member collections. Used after calls to events, so any left over entities in the collections are removed.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Processes member collection queues. Each IEntityCollection instance in the queue is added to the member variables with the same type. Elements in the member entity collections
		/// are removed during the process.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections. </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections(); 
		}

		/// <summary>Creates the member entity collections queue with actual member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue bit array.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets incoming related data.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetailsTemp", _crewPersonalDetailsTemp);
			toReturn.Add("IncManReport", _incManReport);
			toReturn.Add("Port", _port);
			toReturn.Add("Port1", _port1);
			toReturn.Add("Port2", _port2);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary, so a lookup by any field name succeeds; a
			// new field must be added here too.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpAccComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpAccidentCause", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpAccidentLoc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpAccLocation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpAccReport", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpAddress", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpAlcoholConsumed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpBookingTicketNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpCabinNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpCompanionAdd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpCompanionForename", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpCompanionNationality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpCompanionRelationShip", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpCompanionSurname", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpCompanionTeleNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpCrewNotFound", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpDateofPhotos", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpDaysOnboardShip", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpDefectComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpDir", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpDisembarkAt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpDisembarkDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpDisembarkments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpDisembarkPort", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpDisembarkPortDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpDob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpDocRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpDoctorsDiagnosis", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpDrugsAlcohol", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpEmbarkDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpEmbarkIn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpEquipLoc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpFirstAidAdmin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpFirstAidPerson", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpForename", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpGender", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpHeight1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpHeight2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpHeight3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpIncapacityEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpIncapacityStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpInjPersonAuthPlace", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpInjPersonCompanyTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpInjPersonOnDuty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpInjPersonPpe", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpInjPersonRestHours", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpInjPersonSeamanNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpInjPersonShipTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpInjPersonSpecs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpInjPersonSpecsWorn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpInjPersonTimeRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpInjPersonWorkHours", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpInjuryDet", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpInjuryDetails", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpInjuryNature", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpInvestigationDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpInvName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpInvRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpLogEntry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpMaritalStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpNationality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpNextDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpNextSeaPos", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpNoPhotosTaken", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpOccupation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpPassportNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpPcn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpPersonAccReported", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpPhotosObtainedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpPhotosTaken", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpPort", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpPriorDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpPriorSeaPos", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpPrognosis", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpResusEquip", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpSeaPos", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpShoesDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpShoreDocAdd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpShoreDoctor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpStabilisers", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpState", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpSupervisor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpSupervisorRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpSurname", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpTeleNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpTestResults", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpTimeInRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpTimeWithCompany", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpTravelAgent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpTreatmentDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpVesselMovement", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpVisits", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpWindDir", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpWindForce", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdpXrays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this IncManDetPassAccReportEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Passed-in fields are used as given; only a null argument gets a fresh field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			
			
			
			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>The event is raised when the validation of an entity changes</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Whether the entity passed its last validation</summary>
		private bool _isValid;

		/// <summary>Gets the validation state of the object.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the value actually flips, not on every validation.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Validation rules of the entity, keyed by field name.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Validates the entity</summary>
		/// <returns>true if valid, false otherwise. Use DataErrorInfo members to retrieve info about the error</returns>
		public bool ValidateThis()
		{
			// Every rule runs even after one fails, so all field errors are collected in one pass.
			foreach (var validationRule in _validationRules)
			{
				string error = validationRule.Value();

				// A null or empty string from a rule means that field passed; passing rules do not
				// clear earlier errors here.
				if (!string.IsNullOrEmpty(error))
				{
					SetEntityFieldError(validationRule.Key, error, false);
					// Raising PropertyChanged for the field lets bound UI pick up the new error
					// text.
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity comes from the whole error dictionary, so errors set elsewhere, such as by
			// SetRelatedEntityFieldError, also fail the entity.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		public static class MemberNames {
			public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";
			public static readonly string IncManReport = "IncManReport";
			public static readonly string Port = "Port";
			public static readonly string Port1 = "Port1";
			public static readonly string Port2 = "Port2";
		}

		/// <summary>
		/// auto-sets the audit fields depending on whether the entity is new or not.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved once per save; the user itself is read again for each
			// audit field it applies to, so a user change during the loop would show up in later
			// fields.
			IContextUserService usr = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Creation fields are touched only while the entity is new, so an update never
				// overwrites who or when the record was first created.
				if (this.IsNew)
				{

					// Fields are matched by name suffix, so any field whose name ends in
					// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its
					// prefix.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than blanking
						// it.
						if (usr.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = usr.GetCurrentUser().UserId;
						}
					}
					// Local time from DateTime.Now is stored, not UTC.
					if (fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
				// Update fields are stamped on every save, new or not, so a new entity gets
				// matching created and updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (usr.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = usr.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// set this to true to avoid autofilling personal audit information into the entity upon save
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Automatically sets the audit fields values for the entity in concern
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it sets is visible to the audit stamping and
			// validation below.
			base.OnBeforeEntitySave();

			// Auditing runs before validation, so rules that check audit fields see the stamped
			// values.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validation failure throws and stops the save, so no key is generated for an entity
			// that is then rejected.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				// Each error goes on its own line after the fixed message; with no error
				// dictionary the message ends after the header.
				if (DataErrorInfoErrorsPerField != null)

					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// generate a primary key automatically if this is new and the single string key field is empty
			if (this.IsNew)
			{
				// Only a single-column string key qualifies; composite or non-string keys are left
				// as they are.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only a null key is replaced; an empty string counts as already set and
						// is kept.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkgen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses its key scheme; if it
							// declines, the key stays null and the save goes on.
							if (pkgen.IsEvraToStandardIdentifier(this))
							{
								var key = pkgen.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}


		}

		/// <summary>
		/// Sets a validation error to the related entity so that it will show as bold in the UI by using the built in DataErrorInfo-implementation.
		/// </summary>
		/// <param name="fieldname">Related entity fieldname = local navigation path name</param>
		/// <param name="result">Error generated</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is stored under the navigation name, so ValidateThis then reports the
			// entity invalid until that error is cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
