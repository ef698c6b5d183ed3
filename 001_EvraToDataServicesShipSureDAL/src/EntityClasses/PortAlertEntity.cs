using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Text;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PortAlert'.<br/><br/></summary>
	[Serializable]
	public class PortAlertEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private CountryEntity _country;
		private PortEntity _port;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        #endregion

		public Guid RowIdentifier { get; set; }

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static PortAlertEntity()
		{ 
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public PortAlertEntity():
			base("PortAlertEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the global Fields object. This object is passed to inheritance hierarchy elements which are below the current instance in the hierarchy so they all reference the same fields object.</param>
		public PortAlertEntity(IEntityFields2 fields):
			base("PortAlertEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PortAlertEntity</param>
		public PortAlertEntity(IValidator validator):
			base("PortAlertEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="patId">PK value for PortAlert which data should be fetched into this PortAlert object</param>
		public PortAlertEntity(System.String patId):
			base("PortAlertEntity")
		{
			InitClassEmpty(null, null);
			this.PatId = patId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="patId">PK value for PortAlert which data should be fetched into this PortAlert object</param>
		/// <param name="validator">The custom validator object for this PortAlertEntity</param>
		public PortAlertEntity(System.String patId, IValidator validator):
			base("PortAlertEntity")
		{
			InitClassEmpty(validator, null);
			this.PatId = patId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PortAlertEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Prepare validation rules hashtable for use again
			_validationRules = new Dictionary<string, Func<string>>();
			
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				this._country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(this._country!=null)
				{
					this._country.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(this._port!=null)
				{
					this._port.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorEnd
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}



		/// <summary>Performs the desync setup when a FK field has been changed. This function will sync the node pointers, when a new value is set</summary>
		/// <param name="fieldIndex">Index of the FieldIndex enum which value has changed</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((PortAlertFieldIndex)fieldIndex)
			{
				case PortAlertFieldIndex.CntId:
					DesetupSyncCountry(true, false);
					break;
				case PortAlertFieldIndex.PrtId:
					DesetupSyncPort(true, false);
					break;
				default:
					break;
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				case "Port":
					this.Port = (PortEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations for the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified. Static so accessible for static methods as well.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations for the field specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Country":
					toReturn.Add(PortAlertEntity.Relations.CountryEntityUsingCntId);
					break;
				case "Port":
					toReturn.Add(PortAlertEntity.Relations.PortEntityUsingPrtId);
					break;

				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks recursively from this PortAlert up the inheritance hierarchy whether the propertyName
		/// passed is a one-way or m:1. If so, it will return true, otherwise false.						  <br/><br/>
		/// The routine determines whether this PortAlert is a sub-type in an inheritance hierarchy and calls itself recursively upwards.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation this entity has for propertyName is a one-way, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{

				default:
					numberOfOneWayRelations=0;
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}


		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;

				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="signalRelatedEntityManyToOne">Should the managy to one relations to this entity be set to nothing / empty too (depends on cascades)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a List of all entity references stored in member variables of this entity. Only 1:1 related entities are returned, MemberEntityCollections aren't considered for example. </summary>
		/// <returns>Collection with IEntity2 objects which represent a 1:1 related entity of this object.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a List of all entity collections stored as member variables in this entity. Only 1:n related entities are returned, 1:1 related entities aren't considered for example. </summary>
		/// <returns>Collection with IEntityCollection2 objects which represent a 1:n related entity of this object.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			if(_port!=null)
			{
				toReturn.Add(_port);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>Collection with IEntityCollection objects which represent may-be-related entities of this object.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}


		#region Custom SortOfEntityFieldsGeneric Code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomSortOfEntityFieldsGenericCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion
		#region Included Code


		#endregion

		#region GetObjectData

		/// <summary> Custom GetObjectData, complies with the LLBLGen.Pro Framework persistence logic.</summary>
		/// <param name="context">The serialization context.</param>
		/// <param name="info">The serialization info.</param>
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, SerializationFormatter=true)]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
			}

			base.GetObjectData(info, context);
		}


		#endregion

		/// <summary>Returns all IEntityRelation objects which exist in this type of entity.</summary>
		/// <returns>A list with IEntityRelation objects. </returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return (new PortAlertRelations()).GetAllRelations();
		}





#if !CF
		/// <summary>Returns IRelationPredicateBucket object which contains the necessary information in order to use a RelationPredicateBucket optionally with arguments based on dynamic relations.</summary>
		/// <returns>IRelationPredicateBucket objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{ 
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, this.CntId));
			return toReturn;
		}

		/// <summary>Returns IRelationPredicateBucket object which contains the necessary information in order to use a RelationPredicateBucket optionally with arguments based on dynamic relations.</summary>
		/// <returns>IRelationPredicateBucket objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{ 
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));
			return toReturn;
		}
#endif




		/// <summary>Gets the factory to use when instantiating new Entities and entity related objects in this object.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PortAlertEntityFactory));
		}







		/// <summary>Adds the member collections which can contain the same Entity type as this Entity (but don't do so by default)
		/// to the queue specified</summary>
		/// <param name="collectionsQueue">Queue to add the collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets the member collections which are of the same type as this entity from the queue specified.</summary>
		/// <param name="collectionsQueue">Queue to process</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Determines whether this entity has populated any of its member entitycollections which can contain more than one instance of this entity type</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}




		/// <summary>Gets all related data objects, stored in this instance</summary>
		/// <returns>Hashtable with name of the property as the key and the related data object as the value</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Country", _country);
			toReturn.Add("Port", _port);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatDelete", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatIsHighAlert", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _country</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", StaticPortAlertRelations.CountryEntityUsingCntIdStatic, true, signalRelatedEntity, "PortAlerts", resetFKFields, new int[] { (int)PortAlertFieldIndex.CntId } );
			_country = null;
		}

		/// <summary> setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			if(_country!=relatedEntity)
			{
				DesetupSyncCountry(true, true);
				_country = (CountryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", StaticPortAlertRelations.CountryEntityUsingCntIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCountryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _port</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", StaticPortAlertRelations.PortEntityUsingPrtIdStatic, true, signalRelatedEntity, "PortAlerts", resetFKFields, new int[] { (int)PortAlertFieldIndex.PrtId } );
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
				this.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", StaticPortAlertRelations.PortEntityUsingPrtIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPortPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PortAlertEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Custom Entity code
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PortAlertRelations Relations
		{
			get	{ return new PortAlertRelations(); }
		}

		/// <summary> The hashtable with custom property infos. Contains per property/field a comma separated list of custom property/field relevant infos.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Collection of prefetch path elements so with this object you can specify a path of related entities which have to be fetched as well.</summary>
		public static IPrefetchPathElement2 PrefetchPathCountry
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortAlertEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Collection of prefetch path elements so with this object you can specify a path of related entities which have to be fetched as well.</summary>
		public static IPrefetchPathElement2 PrefetchPathPort
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortAlertEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> CustomProperties of this entity/type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return PortAlertEntity.CustomProperties; } }

		/// <summary> The hashtable of hashtables with custom property infos per field. Per field is contained a hashtable with name->value of the custom properties specified in the SQL DDL database extended properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary> FieldsCustomProperties of this entity/type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PortAlertEntity.FieldsCustomProperties; } }

		/// <summary> The CntId property of the Entity PortAlert</summary>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)PortAlertFieldIndex.CntId, true); }
			set	{ SetValue((int)PortAlertFieldIndex.CntId, value); }
		}

		/// <summary> The PatActive property of the Entity PortAlert</summary>
		public virtual System.Boolean PatActive
		{
			get { return (System.Boolean)GetValue((int)PortAlertFieldIndex.PatActive, true); }
			set	{ SetValue((int)PortAlertFieldIndex.PatActive, value); }
		}

		/// <summary> The PatCreatedBy property of the Entity PortAlert</summary>
		public virtual System.String PatCreatedBy
		{
			get { return (System.String)GetValue((int)PortAlertFieldIndex.PatCreatedBy, true); }
			set	{ SetValue((int)PortAlertFieldIndex.PatCreatedBy, value); }
		}

		/// <summary> The PatCreatedOn property of the Entity PortAlert</summary>
		public virtual Nullable<System.DateTime> PatCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PortAlertFieldIndex.PatCreatedOn, false); }
			set	{ SetValue((int)PortAlertFieldIndex.PatCreatedOn, value); }
		}

		/// <summary> The PatDelete property of the Entity PortAlert</summary>
		public virtual System.Boolean PatDelete
		{
			get { return (System.Boolean)GetValue((int)PortAlertFieldIndex.PatDelete, true); }
			set	{ SetValue((int)PortAlertFieldIndex.PatDelete, value); }
		}

		/// <summary> The PatDescription property of the Entity PortAlert</summary>
		public virtual System.String PatDescription
		{
			get { return (System.String)GetValue((int)PortAlertFieldIndex.PatDescription, true); }
			set	{ SetValue((int)PortAlertFieldIndex.PatDescription, value); }
		}

		/// <summary> The PatId property of the Entity PortAlert</summary>
		public virtual System.String PatId
		{
			get { return (System.String)GetValue((int)PortAlertFieldIndex.PatId, true); }
			set	{ SetValue((int)PortAlertFieldIndex.PatId, value); }
		}

		/// <summary> The PatIsHighAlert property of the Entity PortAlert</summary>
		public virtual Nullable<System.Boolean> PatIsHighAlert
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PortAlertFieldIndex.PatIsHighAlert, false); }
			set	{ SetValue((int)PortAlertFieldIndex.PatIsHighAlert, value); }
		}

		/// <summary> The PatTitle property of the Entity PortAlert</summary>
		public virtual System.String PatTitle
		{
			get { return (System.String)GetValue((int)PortAlertFieldIndex.PatTitle, true); }
			set	{ SetValue((int)PortAlertFieldIndex.PatTitle, value); }
		}

		/// <summary> The PatUpdatedBy property of the Entity PortAlert</summary>
		public virtual System.String PatUpdatedBy
		{
			get { return (System.String)GetValue((int)PortAlertFieldIndex.PatUpdatedBy, true); }
			set	{ SetValue((int)PortAlertFieldIndex.PatUpdatedBy, value); }
		}

		/// <summary> The PatUpdatedOn property of the Entity PortAlert</summary>
		public virtual Nullable<System.DateTime> PatUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PortAlertFieldIndex.PatUpdatedOn, false); }
			set	{ SetValue((int)PortAlertFieldIndex.PatUpdatedOn, value); }
		}

		/// <summary> The PrtId property of the Entity PortAlert</summary>
		public virtual System.String PrtId
		{
			get { return (System.String)GetValue((int)PortAlertFieldIndex.PrtId, true); }
			set	{ SetValue((int)PortAlertFieldIndex.PrtId, value); }
		}

		/// <summary> The Rowguid property of the Entity PortAlert</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PortAlertFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PortAlertFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CountryEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CountryEntity Country
		{
			get	{ return _country; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PortAlerts", "Country", _country, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PortEntity Port
		{
			get	{ return _port; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPort(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PortAlerts", "Port", _port, true); 
				}
			}
		}

		/// <summary> Represents the boolean which indicates if this entity type inherits from another entity </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return  InheritanceHierarchyType.None;} }
		
		/// <summary> Returns true if this entity is a sub-type of another entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return  false; } }
		
		/// <summary> Returns the entity type int value (1353), which describes which type of entity this entity is.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortAlertEntity; } }
		#endregion

		#region Custom Entity code
			
		/// <summary>
		/// Called when the entity is finished initializing
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
		#endregion

        public static class MemberNames
        {
            public static readonly string Country = "Country";
            public static readonly string Port = "Port";
        }

        private bool _isValid;

        public event EventHandler ValidationChanged;

        /// <summary>
        /// This holds the current entity's validation state, and fires and event when it changes state.  This 
        /// can be databound to a property in the WPF application. 
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (_isValid == value) return;
                _isValid = value;
                if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// This will force all property changed notifications and re-validate the entire object, updating
        /// the IsValidEntity property in the process.
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            foreach (var validationRule in _validationRules)
            {
                var result = validationRule.Value();

                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validationRule.Key, result, false);
                    OnPropertyChanged(validationRule.Key);
                }

            }

            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;

        }

        private void SetAuditFields()
        {
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (
                string fieldName in this.Fields.GetFieldNames().Where(fieldName => this.IsNew))
            {

                if (fieldName.EndsWith("CreatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("CreatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }

            }

            foreach (
                string fieldName in this.Fields.GetFieldNames())
            {
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }

            }

        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            if (!ValidateThis())
            {
                var sb = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> entry in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(entry.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review " +
                                                       "the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            if (IsNew)
            {
				if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // Generate a new primary key if required.
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var keyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = keyValue;
                            }
                        }
                    }
                }
            }

        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

	}
}
