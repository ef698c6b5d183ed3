using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewTravelTracker'.<br/><br/></summary>
	[Serializable]
	public class CrewTravelTrackerEntity : CommonEntityBase
	{
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewServiceDetailEntity _crewServiceDetail;
		private PRLClientEntity _pRLClient;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static CrewTravelTrackerEntity()
		{
			// Runs once per type, so the custom property dictionaries are shared by every
			// instance.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewTravelTrackerEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are given, a fresh set is created so the entity starts as new with
			// every field unset.
			this.Fields = fields ?? CreateFields();
		
			// A null validator is allowed and means no validator object is attached.
			Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewTravelTrackerRelations Relations
		{
			// Each call builds a new relations object, so callers should not rely on keeping one
			// instance.
			get	{ return new CrewTravelTrackerRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned by this property is shared by all instances of this entity class. So don't modifiy the content of the Dictionary. </remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetailEntity' </summary>
		/// <returns>A ready to use IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			// 783 is this entity's type value and matches LLBLGenProEntityTypeValue; the second
			// number is the related entity's type value.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTravelTrackerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", RelationType.ManyToOne); }
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewServiceDetailEntity' </summary>
		/// <returns>A ready to use IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTravelTrackerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", RelationType.ManyToOne); }
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PRLClientEntity' </summary>
		/// <returns>A ready to use IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathPRLClient
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientEntityFactory))), (IEntityRelation)GetRelationsForField("PRLClient")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTravelTrackerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientEntity, 0, null, null, null, null, "PRLClient", RelationType.ManyToOne); }
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselEntity' </summary>
		/// <returns>A ready to use IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTravelTrackerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>The data returned by this property is shared by all instances of this entity class. So don't modifiy the content of the Dictionary. </remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{
			get { return CrewTravelTrackerEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned by this property is shared by all instances of this entity class. So don't modifiy the content of the Dictionary. </remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned by this property is shared by all instances of this entity class. So don't modifiy the content of the Dictionary. </remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewTravelTrackerEntity.FieldsCustomProperties;}
		}

		/// <summary>The CliId property of the Entity CrewTravelTracker<br/><br/></summary>
		public virtual System.String CliId
		{
			get { return (System.String)GetValue((int)CrewTravelTrackerFieldIndex.CliId, true); }
			set	{ SetValue((int)CrewTravelTrackerFieldIndex.CliId, value); }
		}

		/// <summary>The CrwId property of the Entity CrewTravelTracker<br/><br/></summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewTravelTrackerFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewTravelTrackerFieldIndex.CrwId, value); }
		}

		/// <summary>The CtkActive property of the Entity CrewTravelTracker<br/><br/></summary>
		public virtual System.Boolean CtkActive
		{
			get { return (System.Boolean)GetValue((int)CrewTravelTrackerFieldIndex.CtkActive, true); }
			set	{ SetValue((int)CrewTravelTrackerFieldIndex.CtkActive, value); }
		}

		/// <summary>The CtkCostCode property of the Entity CrewTravelTracker<br/><br/></summary>
		public virtual System.String CtkCostCode
		{
			get { return (System.String)GetValue((int)CrewTravelTrackerFieldIndex.CtkCostCode, true); }
			set	{ SetValue((int)CrewTravelTrackerFieldIndex.CtkCostCode, value); }
		}

		/// <summary>The CtkCreatedBy property of the Entity CrewTravelTracker<br/><br/></summary>
		public virtual System.String CtkCreatedBy
		{
			get { return (System.String)GetValue((int)CrewTravelTrackerFieldIndex.CtkCreatedBy, true); }
			set	{ SetValue((int)CrewTravelTrackerFieldIndex.CtkCreatedBy, value); }
		}

		/// <summary>The CtkCreatedOn property of the Entity CrewTravelTracker<br/><br/></summary>
		public virtual System.DateTime CtkCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewTravelTrackerFieldIndex.CtkCreatedOn, true); }
			set	{ SetValue((int)CrewTravelTrackerFieldIndex.CtkCreatedOn, value); }
		}

		/// <summary>The CtkFlightType property of the Entity CrewTravelTracker<br/><br/></summary>
		public virtual System.Int32 CtkFlightType
		{
			get { return (System.Int32)GetValue((int)CrewTravelTrackerFieldIndex.CtkFlightType, true); }
			set	{ SetValue((int)CrewTravelTrackerFieldIndex.CtkFlightType, value); }
		}

		/// <summary>The CtkFromDate property of the Entity CrewTravelTracker<br/><br/></summary>
		public virtual Nullable<System.DateTime> CtkFromDate
		{
			// Passes false, unlike the non-null fields, so an unset date reads as null instead of
			// a default value.
			get { return (Nullable<System.DateTime>)GetValue((int)CrewTravelTrackerFieldIndex.CtkFromDate, false); }
			set	{ SetValue((int)CrewTravelTrackerFieldIndex.CtkFromDate, value); }
		}

		/// <summary>The CtkId property of the Entity CrewTravelTracker<br/><br/></summary>
		public virtual System.String CtkId
		{
			get { return (System.String)GetValue((int)CrewTravelTrackerFieldIndex.CtkId, true); }
			set	{ SetValue((int)CrewTravelTrackerFieldIndex.CtkId, value); }
		}

		/// <summary>The CtkLocatorCode property of the Entity CrewTravelTracker<br/><br/></summary>
		public virtual System.String CtkLocatorCode
		{
			get { return (System.String)GetValue((int)CrewTravelTrackerFieldIndex.CtkLocatorCode, true); }
			set	{ SetValue((int)CrewTravelTrackerFieldIndex.CtkLocatorCode, value); }
		}

		/// <summary>The CtkNotes property of the Entity CrewTravelTracker<br/><br/></summary>
		public virtual System.String CtkNotes
		{
			get { return (System.String)GetValue((int)CrewTravelTrackerFieldIndex.CtkNotes, true); }
			set	{ SetValue((int)CrewTravelTrackerFieldIndex.CtkNotes, value); }
		}

		/// <summary>The CtkToDate property of the Entity CrewTravelTracker<br/><br/></summary>
		public virtual Nullable<System.DateTime> CtkToDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewTravelTrackerFieldIndex.CtkToDate, false); }
			set	{ SetValue((int)CrewTravelTrackerFieldIndex.CtkToDate, value); }
		}

		/// <summary>The CtkUpdatedBy property of the Entity CrewTravelTracker<br/><br/></summary>
		public virtual System.String CtkUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewTravelTrackerFieldIndex.CtkUpdatedBy, true); }
			set	{ SetValue((int)CrewTravelTrackerFieldIndex.CtkUpdatedBy, value); }
		}

		/// <summary>The CtkUpdatedOn property of the Entity CrewTravelTracker<br/><br/></summary>
		public virtual System.DateTime CtkUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewTravelTrackerFieldIndex.CtkUpdatedOn, true); }
			set	{ SetValue((int)CrewTravelTrackerFieldIndex.CtkUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewTravelTracker<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewTravelTrackerFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewTravelTrackerFieldIndex.Rowguid, value); }
		}

		/// <summary>The SetId property of the Entity CrewTravelTracker<br/><br/></summary>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CrewTravelTrackerFieldIndex.SetId, true); }
			set	{ SetValue((int)CrewTravelTrackerFieldIndex.SetId, value); }
		}

		/// <summary>The VesId property of the Entity CrewTravelTracker<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewTravelTrackerFieldIndex.VesId, true); }
			set	{ SetValue((int)CrewTravelTrackerFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get	{ return _crewPersonalDetail; }
			set
			{
				// While deserializing, the entity is attached directly instead of through the
				// navigator, which would notify the other side during a partial load.
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					// Notifies the CrewPersonalDetail side so its CrewTravelTrackers collection
					// stays in step with this reference.
					SetSingleRelatedEntityNavigator(value, "CrewTravelTrackers", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewServiceDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get	{ return _crewServiceDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewServiceDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewTravelTrackers", "CrewServiceDetail", _crewServiceDetail, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PRLClientEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual PRLClientEntity PRLClient
		{
			get	{ return _pRLClient; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPRLClient(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewTravelTrackers", "PRLClient", _pRLClient, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get	{ return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewTravelTrackers", "Vessel", _vessel, true); 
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
		
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			// Must match the type value used in the prefetch paths above.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTravelTrackerEntity; }
		}

		/// <summary> Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary. Adding one field name twice would throw
			// and stop the type from loading.
			_fieldsCustomProperties.Add("CliId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtkActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtkCostCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtkCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtkCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtkFlightType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtkFromDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtkLocatorCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtkNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtkToDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtkUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtkUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// resetFKFields controls whether CrwId is cleared; it is false when the field change
			// itself caused the desync.
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTravelTrackerRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewTravelTrackers", resetFKFields, new int[] { (int)CrewTravelTrackerFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}

		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, so change handlers are not attached
			// twice.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				// Unhooks the old entity and resets CrwId before the new one is attached; the new
				// entity then sets the key field.
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTravelTrackerRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from the entity instance to which this entity instance is related</summary>
		/// <param name="sender">The object sending the event</param>
		/// <param name="e">The event parameters</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _crewServiceDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTravelTrackerRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CrewTravelTrackers", resetFKFields, new int[] { (int)CrewTravelTrackerFieldIndex.SetId } );
			_crewServiceDetail = null;
		}

		/// <summary>setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail!=relatedEntity)
			{		
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTravelTrackerRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from the entity instance to which this entity instance is related</summary>
		/// <param name="sender">The object sending the event</param>
		/// <param name="e">The event parameters</param>
		private void OnCrewServiceDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _pRLClient</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLClient(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pRLClient, new PropertyChangedEventHandler( OnPRLClientPropertyChanged ), "PRLClient", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTravelTrackerRelations.PRLClientEntityUsingCliIdStatic, true, signalRelatedEntity, "CrewTravelTrackers", resetFKFields, new int[] { (int)CrewTravelTrackerFieldIndex.CliId } );
			_pRLClient = null;
		}

		/// <summary>setups the sync logic for member _pRLClient</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLClient(IEntityCore relatedEntity)
		{
			if(_pRLClient!=relatedEntity)
			{		
				DesetupSyncPRLClient(true, true);
				_pRLClient = (PRLClientEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pRLClient, new PropertyChangedEventHandler( OnPRLClientPropertyChanged ), "PRLClient", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTravelTrackerRelations.PRLClientEntityUsingCliIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from the entity instance to which this entity instance is related</summary>
		/// <param name="sender">The object sending the event</param>
		/// <param name="e">The event parameters</param>
		private void OnPRLClientPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTravelTrackerRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrewTravelTrackers", resetFKFields, new int[] { (int)CrewTravelTrackerFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTravelTrackerRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from the entity instance to which this entity instance is related</summary>
		/// <param name="sender">The object sending the event</param>
		/// <param name="e">The event parameters</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets the related data, stored in related entities. The dictionary contains one entry per related set (= 1:1/m:1 related entity or an 1:n/m:n related entity set). The key value is the member name used for the related entity / related entity set and the value contains the entity/entitycollection reference.</summary>
		/// <returns>Dictionary with per member name of the related entity/entity collection the related elements, or an empty collection if no relations are present.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Null references are still added, so the dictionary always has exactly four keys.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("PRLClient", _pRLClient);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary>Adds a validation rule.</summary>
		/// <param name="fieldname">Fieldname the rule applies to</param>
		/// <param name="rule">Rule to add</param>
		public void AddValidationRule(string fieldname, Func<string> rule)
		{
			// Dictionary.Add throws ArgumentException if the field already has a rule, so each
			// field can hold only one rule.
			_validationRules.Add(fieldname, rule);
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#region Class Property Declarations

		/// <summary>General purpose event for indicating that the validation state of the entity has changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets the value that indicates whether the entity is valid when validateThis is called
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when validity actually changes, not on every validation
				// run.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		private bool _isValid;

		/// <summary>
		/// Validates the entity by executing all the known validation rules.
		/// </summary>
		/// <returns>True if entity is valid, false otherwise.</returns>
		public bool ValidateThis()
		{
			// Rules run in the order they were added. A rule that returns null or empty passes;
			// any other text is recorded as that field's error.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationRule.Key, string.Empty, false);
					OnPropertyChanged(validationRule.Key);
					continue;
				}

				// The property-changed event is raised per failing field so bound views can
				// refresh that field's error display.
				this.SetEntityFieldError(validationRule.Key, result, false);
				OnPropertyChanged(validationRule.Key);
			}

			// if there is no DataErrorInfo, the entity must be valid
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}


		/// <summary> Sets the audit fields.</summary>
		private void SetAuditFields()
		{
			// Resolved on every save, not once per entity, so the current user reflects whoever is
			// saving now. Fails at this point if no IContextUserService is registered with the
			// service locator.
			var sharedService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// go over all the auditable fields (created by/ created on / updated by / updated on)
			// and fill them, if non-null / or if creation, on insert.
			foreach (string fieldname in Fields.GetFieldNames())
			{
				// Created fields are only stamped while the entity is new, so an update never
				// overwrites the original creator or creation time.
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the field as it was rather than writing null, so a
						// save without a known user keeps any value already set.
						if (sharedService.GetCurrentUser().UserId != null)
						{
							Fields[fieldname].CurrentValue = sharedService.GetCurrentUser().UserId;
						}
					}

					if (fieldname.EndsWith("CreatedOn"))
					{
						// Local server time, not UTC, so created and updated times depend on the
						// machine's time zone.
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				// Updated fields are stamped on inserts as well as updates, so a new record starts
				// with updated equal to created.
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (sharedService.GetCurrentUser().UserId != null)
					{
						Fields[fieldname].CurrentValue = sharedService.GetCurrentUser().UserId;
					}
				}

				// Matches by name suffix, so any field whose name ends in "UpdatedOn" gets the
				// current time whatever its type; here that is CtkUpdatedOn.
				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets whether auditing logic should be ignored when saving the entity or not (useful for updaing existing fields without changing UpdatedBy / UpdatedOn etc)
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Prepares the save.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Base work runs first so that the audit values, validation and key below are applied
			// last before the save.
			base.OnBeforeEntitySave();

			// When set, none of the four audit fields are touched on this save, including
			// CreatedBy and CreatedOn on an insert.
			if (!ByPassAutoAuditing)
			{
				// set/fill audit fields.
				SetAuditFields();
			}

			// Validation runs after the audit stamp, so rules that check audit fields see the
			// stamped values.
			bool validationResult = ValidateThis();
			if (!validationResult)
			{
				var strErrors = new StringBuilder();
				// Each error is put on its own line after the fixed message, e.g. two field errors
				// give the message followed by two lines.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						strErrors.Append(Environment.NewLine);
						strErrors.Append(error.Value);
					}
				}

				// Throwing here cancels the save, so no row is written and no key is generated for
				// an invalid entity.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + strErrors, this);
			}

			// If this is a new entity and the primary key is of type string, and the primary key
			// is null, then attempt to the set the primary key value using the entity name.
			// This is to handle SHIPSURE entities where the PK are character strings and not identity / derived
			if (IsNew)
			{
				// Only a single-column string key is generated; composite or non-string keys must
				// be set by the caller.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A key the caller already set is kept; only a null key is replaced.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme; if it does not, the key stays null.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								string newvalue = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newvalue;
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Sets the relationship field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// set the error and trigger property changed event.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion Class Property Declarations

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewTravelTrackerEntity"/> class.
		/// </summary>
		public CrewTravelTrackerEntity()
			: base("CrewTravelTrackerEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewTravelTrackerEntity"/> class which is empty with only the Fields object set</summary>
		/// <param name="fields">Fields of this entity</param>
		public CrewTravelTrackerEntity(IEntityFields2 fields)
			: base("CrewTravelTrackerEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewTravelTrackerEntity"/> class which is empty with only the Validator object set</summary>
		/// <param name="validator">The validator object for this CrewTravelTrackerEntity</param>
		public CrewTravelTrackerEntity(IValidator validator)
			: base("CrewTravelTrackerEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="CrewTravelTrackerEntity"/> class</summary>
		/// <param name="ctkId">PK value for CrewTravelTracker which data should be fetched into this CrewTravelTracker object</param>
		public CrewTravelTrackerEntity(System.String ctkId)
			: base("CrewTravelTrackerEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key; the row is not fetched until an adapter fills this entity.
			this.CtkId = ctkId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewTravelTrackerEntity"/> class</summary>
		/// <param name="ctkId">PK value for CrewTravelTracker which data should be fetched into this CrewTravelTracker object</param>
		/// <param name="validator">The custom validator object for this CrewTravelTrackerEntity</param>
		public CrewTravelTrackerEntity(System.String ctkId, IValidator validator)
			: base("CrewTravelTrackerEntity")
		{
			InitClassEmpty(validator, null);
			this.CtkId = ctkId;
		}
		
		/// <summary>Private constructor, for msp fetch</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewTravelTrackerEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on deserialization, so the rules dictionary is created
			// here; rules added before serialization are not carried over.
			_validationRules = new Dictionary<string, Func<string>>();
	
			// With fast optimization the related entities are not written into this stream by
			// GetObjectData, so none are read back here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					// The save event is wired again because event handlers are not serialized.
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pRLClient = (PRLClientEntity)info.GetValue("_pRLClient", typeof(PRLClientEntity));
				if(_pRLClient!=null)
				{
					_pRLClient.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Restores the field info after the members above are read; it runs only in
				// non-fast mode.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field is changed. Will desync the entities related using this FK field, if the entity is already fetched</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex) 
		{
			switch((CrewTravelTrackerFieldIndex)fieldIndex)
			{
				case CrewTravelTrackerFieldIndex.CliId:
					// The key field changed, so the cached client no longer matches; it is
					// released but CliId is kept because it holds the new value.
					DesetupSyncPRLClient(true, false);
					break;
				case CrewTravelTrackerFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewTravelTrackerFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				case CrewTravelTrackerFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	
		/// <summary> 
		/// Sets the related entity property to the entity specified. For internal use only.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "PRLClient":
					this.PRLClient = (PRLClientEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					// Unknown names go to the partial hook so custom relations can be added
					// without changing this switch.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
				}
		}
	
		/// <summary> 
		/// Gets the relations of this entity, with the field name as the hashkey. Is used to get relations
		/// during prefetch and other logging or debug features./// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Collection with relations for the CrewTravelTrackerEntity object</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
	
		/// <summary> 
		/// Gets a collection of relations with the fieldname as the key and a list of relations that are used
		/// to relate a different type entity to this entity. Is used in changelogging in the save mechanism
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Collection of relations for the fieldname specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(CrewTravelTrackerEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewServiceDetail":
					toReturn.Add(CrewTravelTrackerEntity.Relations.CrewServiceDetailEntityUsingSetId);
					break;
				case "PRLClient":
					toReturn.Add(CrewTravelTrackerEntity.Relations.PRLClientEntityUsingCliId);
					break;
				case "Vessel":
					toReturn.Add(CrewTravelTrackerEntity.Relations.VesselEntityUsingVesId);
					break;
			}

			return toReturn;
		}

		/// <summary> 
		/// Checks whether the set of fields which have changed also has a relationship with an entity which hasn't been saved yet.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if Parents are unsaved.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are defined here, so the answer comes from the base class
			// alone.
			return numberOfOneWayRelations>0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>
		/// Sets the field referred by the relation and fieldName specified to the specified related entity. When no existing entity is referenced,
		/// a new entity is created.
		/// </summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "PRLClient":
					SetupSyncPRLClient(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Unsets the field referred by the relation and fieldName specified and clears the reference if the current reference points to the object specified
		/// </summary>
		/// <param name="relatedEntity">This is the entity we want to disassociate with this entity</param>
		/// <param name="fieldName">The relation to use to disassociate.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true the 1:1 or m:1 related entity will be informed of the unset operation.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					// The related side started the unset, so it is not signalled back; signalling
					// would loop between the two.
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "PRLClient":
					DesetupSyncPRLClient(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references present as member variables in this entity.</summary>
		/// <returns>List with member variables, holding reference to entities this entity has a relation with</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity only holds many-to-one references; the related entities it
			// points to are listed as dependent instead.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity references present as member variables in this entity.</summary>
		/// <returns>List with member variables, holding reference to entities which have a relation with this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Related entities come first in the save order because their keys fill this entity's
			// foreign key fields.
			var toReturn = new List<IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			if(_pRLClient!=null)
			{
				toReturn.Add(_pRLClient);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections present as member variables in this entity.</summary>
		/// <returns>List with member variables, holding references to EntityCollections this entity has a relation to</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must stay in step with the deserialization constructor: both read and write the four
			// related entities only in non-fast mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is left out of the stream when this entity is marked for
				// deletion, and deserializes as null.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
				info.AddValue("_pRLClient", (!this.MarkedForDeletion?_pRLClient:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewTravelTrackerRelations().GetAllRelations();
		}

		/// <summary>
		/// Gets the Dependency Relation Objects. Empty if not available
		/// </summary>
		/// <returns>IRelationPredicateBucket instance or empty if not available</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			var bucket = new RelationPredicateBucket();
			// Matches on the current CrwId; if CrwId is null the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}		
		/// <summary>
		/// Gets the Dependency Relation Objects. Empty if not available
		/// </summary>
		/// <returns>IRelationPredicateBucket instance or empty if not available</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return bucket;
		}		
		/// <summary>
		/// Gets the Dependency Relation Objects. Empty if not available
		/// </summary>
		/// <returns>IRelationPredicateBucket instance or empty if not available</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClient()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLClientFields.CliId, null, ComparisonOperator.Equal, this.CliId));
			return bucket;
		}		
		/// <summary>
		/// Gets the Dependency Relation Objects. Empty if not available
		/// </summary>
		/// <returns>IRelationPredicateBucket instance or empty if not available</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}		

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entities of the same type as this entity.</summary>
		/// <returns>A new IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewTravelTrackerEntityFactory));
		}
		
		/// <summary>Adds the member entity collections to queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
	
		/// <summary>Determines whether this entity has member entity collection with populated data, REcursively if necessary</summary>
		/// <returns>true if there are populated member entity collection; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This entity has no collections of its own, so the result depends on the base class
			// alone.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
	#region Custom Code
	
	#endregion
		#region Included code

		#endregion

		#region Custom Entity Validation Logic

		/// <summary>
		/// Executes when this entity has been initialized (after CTor, deserialization etc)
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		/// <summary>Member names of the related entities of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewServiceDetail</summary>
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
			/// <summary>Member name PRLClient</summary>
			public static readonly string PRLClient = "PRLClient";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}
	}
	
	
}
