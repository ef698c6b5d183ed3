using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Text;
using System.Collections.Generic;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewMarketingContactPreference'.<br/><br/></summary>
	[Serializable]
	public partial class CrewMarketingContactPreferenceEntity : CommonEntityBase
	{
		private CrewMarketingContactTypeEntity _crewMarketingContactType;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewMarketingContactPreferenceEntity()
		{ 
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public CrewMarketingContactPreferenceEntity():base("CrewMarketingContactPreferenceEntity")
		{
			InitClassEmpty(null, null);
		}

				/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property. The fieldscontent is not copied. When the passed in object is already bound to another entity, the other entity' fields collection is reset to a new field object prior to reuse.</param>
		public CrewMarketingContactPreferenceEntity(IEntityFields2 fields):base("CrewMarketingContactPreferenceEntity")
		{
			InitClassEmpty(null, fields);
		}

				/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewMarketingContactPreferenceEntity</param>
		public CrewMarketingContactPreferenceEntity(IValidator validator):base("CrewMarketingContactPreferenceEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="id">PK value for CrewMarketingContactPreference which data should be fetched into this CrewMarketingContactPreference object</param>
		public CrewMarketingContactPreferenceEntity(System.String id):base("CrewMarketingContactPreferenceEntity")
		{
			InitClassEmpty(null, null);
			this.Id = id;
		}
		
		/// <summary> CTor</summary>
		/// <param name="id">PK value for CrewMarketingContactPreference which data should be fetched into this CrewMarketingContactPreference object</param>
		/// <param name="validator">The custom validator object for this CrewMarketingContactPreferenceEntity</param>
		public CrewMarketingContactPreferenceEntity(System.String id, IValidator validator):base("CrewMarketingContactPreferenceEntity")
		{
			InitClassEmpty(validator, null);
            this.Id = id;


		}

#if !CF
		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewMarketingContactPreferenceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewMarketingContactType = (CrewMarketingContactTypeEntity)info.GetValue("_crewMarketingContactType", typeof(CrewMarketingContactTypeEntity));
				if(_crewMarketingContactType!=null)
				{
					_crewMarketingContactType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
#endif
		

		/// <summary>Performs the desync setup when a FK field changed. It will desync the current related entity (if any) referenced by the FK field</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewMarketingContactPreferenceFieldIndex)fieldIndex)
			{
				case CrewMarketingContactPreferenceFieldIndex.ContactTypeId:
					DesetupSyncCrewMarketingContactType(true, false);
					break;
				case CrewMarketingContactPreferenceFieldIndex.CrewId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewMarketingContactType":
					this.CrewMarketingContactType = (CrewMarketingContactTypeEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations collection for the field with the name specified, which represent a n:1 relation</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relations collection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relations collection for the field with the name specified, which represent a n:1 relation</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relations collection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "CrewMarketingContactType":
					toReturn.Add(Relations.CrewMarketingContactTypeEntityUsingContactTypeId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrewId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Checks the one way relations for the specified property name.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. Used by (clone) fetcher routines</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewMarketingContactType":
					SetupSyncCrewMarketingContactType(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. Reverses the actions taken by SetRelatedEntity, so uses the reverse relation type,</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewMarketingContactType":
					DesetupSyncCrewMarketingContactType(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
			
				default:
					break;
			}
		}

	
		/// <summary>Gets a collection of IEntity2 objects, which have a relation to this objects' PK.</summary>
		/// <returns>IList of IEntity2 objects to check PK values for when the FKs are updated for this object. </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a collection of IEntity2 objects, which are depending on this entity and no others through a set FK field</summary>
		/// <returns>IList of IEntity2 objects to unset FK fields on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewMarketingContactType!=null)
			{
				toReturn.Add(_crewMarketingContactType);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}






			return toReturn;
		}
		

		/// <summary>Gets a collection of all entity collections contained in this entity which are related to this entity.</summary>
		/// <returns>Collection with IEntityCollection2 objects which contain entities related to this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

#if !CF
		/// <summary>Gets the object data, which is used by the framework when the object is serialized. Can be used by inheriting classes to add additional data for deserialization.</summary>
		/// <param name="info">Serialization info object to add the data to</param>
		/// <param name="context">Serialization context</param>
		/// <remarks>When overriding this method, make sure the base is called, otherwise the object can't be deserialized.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewMarketingContactType", (!this.MarkedForDeletion?_crewMarketingContactType:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
			}
			base.GetObjectData(info, context);
		}
#endif



		
		/// <summary>Gets all the relations available.</summary>
		/// <returns>List of IEntityRelation objects which can be used to filter on relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewMarketingContactPreferenceRelations().GetAllRelations();
		}

		
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use IPredicateExpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMarketingContactType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMarketingContactTypeFields.Id, null, ComparisonOperator.Equal, this.ContactTypeId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use IPredicateExpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrewId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of EntityFactory classes based on the entity related to the factory instance. </summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewMarketingContactPreferenceEntityFactory));
		}



		/// <summary>Adds a EntityCollection object to the queue passed in for use with a prefetch path</summary>
		/// <param name="collectionsQueue">Queue for EntityCollection objects for a prefetch path</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the EntityCollection from the queue and assigns it to the matching member EntityCollections</summary>
		/// <param name="collectionsQueue">Queue holding the entity collections</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks if any of the EntityCollection properties have a set prefetch path</summary>
		/// <returns>true if one or more have, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Gets a queue of EntityCollection objects which can be used for the prefetch path.</summary>
		/// <param name="collectionsQueue">The queue to add the entity collections to</param>
		/// <param name="requiredQueue">The queue to add the required flags to</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Returns a Dictionary with the related entities of this object.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewMarketingContactType", _crewMarketingContactType);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Cancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ContactTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrewId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OptInDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewMarketingContactType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewMarketingContactType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewMarketingContactType, new PropertyChangedEventHandler( OnCrewMarketingContactTypePropertyChanged ), "CrewMarketingContactType", StaticCrewMarketingContactPreferenceRelations.CrewMarketingContactTypeEntityUsingContactTypeIdStatic, true, signalRelatedEntity, "CrewMarketingContactPreferences", resetFKFields, new int[] { (int)CrewMarketingContactPreferenceFieldIndex.ContactTypeId } );		
			_crewMarketingContactType = null;
		}

		/// <summary>setups the sync logic for member _crewMarketingContactType</summary>
		/// <param name="relatedEntity">Related entity to setup sync logic for</param>
		private void SetupSyncCrewMarketingContactType(IEntityCore relatedEntity)
		{
			if(_crewMarketingContactType!=relatedEntity)
			{
				DesetupSyncCrewMarketingContactType(true, true);
				_crewMarketingContactType = (CrewMarketingContactTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewMarketingContactType, new PropertyChangedEventHandler( OnCrewMarketingContactTypePropertyChanged ), "CrewMarketingContactType", StaticCrewMarketingContactPreferenceRelations.CrewMarketingContactTypeEntityUsingContactTypeIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications on referenced entity CrewMarketingContactType</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">property changed event arguments</param>
		private void OnCrewMarketingContactTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewMarketingContactPreferenceRelations.CrewPersonalDetailEntityUsingCrewIdStatic, true, signalRelatedEntity, "CrewMarketingContactPreferences", resetFKFields, new int[] { (int)CrewMarketingContactPreferenceFieldIndex.CrewId } );		
			_crewPersonalDetail = null;
		}

		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Related entity to setup sync logic for</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail!=relatedEntity)
			{
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewMarketingContactPreferenceRelations.CrewPersonalDetailEntityUsingCrewIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications on referenced entity CrewPersonalDetail</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">property changed event arguments</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the instance with empty values</summary>
		/// <param name="validator">Validator object instance to use in this entity.</param>
		/// <param name="fields">Field definitions for this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
		

			OnInitialized();
		}


		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewMarketingContactPreferenceRelations Relations
		{
			get	{ return new CrewMarketingContactPreferenceRelations(); }
		}


		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewMarketingContactType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewMarketingContactType
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewMarketingContactTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMarketingContactType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMarketingContactPreferenceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMarketingContactTypeEntity, 0, null, null, null, null, "CrewMarketingContactType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMarketingContactPreferenceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary should be accessed by PropertyDescriptor.Name.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary should be accessed by PropertyDescriptor.Name.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		
		/// <summary> Determines whether the whole marketing status is being cancelled. (For )scenarios where communicationType does not have enough space to contain new word)The related data will still be kept for future reference.</summary>
		public virtual System.Boolean Cancelled
		{
			get { return (System.Boolean)GetValue((int)CrewMarketingContactPreferenceFieldIndex.Cancelled, true); }
			set	{ SetValue((int)CrewMarketingContactPreferenceFieldIndex.Cancelled, value);}
		}

		/// <summary> Id of the crew marketing communication type.</summary>
		public virtual System.String ContactTypeId
		{
			get { return (System.String)GetValue((int)CrewMarketingContactPreferenceFieldIndex.ContactTypeId, true); }
			set	{ SetValue((int)CrewMarketingContactPreferenceFieldIndex.ContactTypeId, value);}
		}

		/// <summary> User who created the record.</summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CrewMarketingContactPreferenceFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CrewMarketingContactPreferenceFieldIndex.CreatedBy, value);}
		}

		/// <summary> Date when the record was created.</summary>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMarketingContactPreferenceFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)CrewMarketingContactPreferenceFieldIndex.CreatedOn, value);}
		}

		/// <summary> The id of the crew who made the opt-in subscription to the related marketing communication type.</summary>
		public virtual System.String CrewId
		{
			get { return (System.String)GetValue((int)CrewMarketingContactPreferenceFieldIndex.CrewId, true); }
			set	{ SetValue((int)CrewMarketingContactPreferenceFieldIndex.CrewId, value);}
		}

		/// <summary> The id used to reference to this table.</summary>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)CrewMarketingContactPreferenceFieldIndex.Id, true); }
			set	{ SetValue((int)CrewMarketingContactPreferenceFieldIndex.Id, value);}
		}

		/// <summary> Date of the crew opt-in into the subscription/communication type.</summary>
		public virtual System.DateTime OptInDate
		{
			get { return (System.DateTime)GetValue((int)CrewMarketingContactPreferenceFieldIndex.OptInDate, true); }
			set	{ SetValue((int)CrewMarketingContactPreferenceFieldIndex.OptInDate, value);}
		}

		/// <summary> Used to support merge replication.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewMarketingContactPreferenceFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewMarketingContactPreferenceFieldIndex.Rowguid, value);}
		}

		/// <summary> User who updated the record.</summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CrewMarketingContactPreferenceFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CrewMarketingContactPreferenceFieldIndex.UpdatedBy, value);}
		}

		/// <summary> Date when the record was updated.</summary>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMarketingContactPreferenceFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)CrewMarketingContactPreferenceFieldIndex.UpdatedOn, value);}
		}

		/// <summary> Gets / sets related entity of type 'CrewMarketingContactTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewMarketingContactTypeEntity CrewMarketingContactType
		{
			get { return _crewMarketingContactType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewMarketingContactType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewMarketingContactPreferences", "CrewMarketingContactType", _crewMarketingContactType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewMarketingContactPreferences", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}


		/// <summary> Indicates which inheritance type (if any) this entity instance is. It will return the type of this class instance or in case of hierarchies the type which is closest to this type in the hierarchy. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary> The EntityType enum value for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMarketingContactPreferenceEntity; } 
		}
		#endregion

        #region Custom Methods
        /// <summary>
        /// Called when [initialized].
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }
       
        public event EventHandler ValidationChanged;
        private bool _isValid;
        public bool IsValidEntity
        {
            get { return _isValid; }
            set 
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);

                }
            }
        }
        
        public bool ValidateThis()
        {
            // perform the validation
            foreach (var validationRule in _validationRules)
            {
                string result = validationRule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // validation error; set the error in the dictionary
                    SetEntityFieldError(validationRule.Key, result, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }
            // anything in the errors dictionary?
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        /// <summary>
        /// Set the value on the member properties
        /// </summary>
        /// <remarks>CreatedBy, UpdatedBy, CreatedOn, UpdatedOn</remarks>

        private void SetAuditFields()
        {
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var n in ((IEntityFieldsCore)Fields).GetFieldNames())
            {
                if (this.IsNew && n.EndsWith("CreatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                        Fields[n].CurrentValue = userService.GetCurrentUser().UserId;
                }
                if (this.IsNew && n.EndsWith("CreatedOn"))
                {
                    Fields[n].CurrentValue = DateTime.Now;
                }
                if (n.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                        Fields[n].CurrentValue = userService.GetCurrentUser().UserId;
                }
                if (n.EndsWith("UpdatedOn"))
                {
                    Fields[n].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }


        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
                SetAuditFields();
            
            if (!ValidateThis())
            {
                var sb = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach( var element in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append( element.Value);
                    }
                }

                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " 
                    + Environment.NewLine + sb.ToString(), this);
            }

            if (this.IsNew)
            {
                //populate the default generated ID
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var guidService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            if (guidService.IsEvraToStandardIdentifier(this))
                            {
                                var generateID = guidService.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = generateID;
                            }

                        }
                    }
                }

            }
        }
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // perform validation error
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion

        #region Memberproperty names
        /// <summary>Member names class to be used for issueing database queries with filters using field names in a typesafe way.</summary>
        public static class MemberNames
        {
            /// <summary>Member name CrewMarketingContactType</summary>
            public static readonly string CrewMarketingContactType = "CrewMarketingContactType";
            /// <summary>Member name CrewPersonalDetail</summary>
            public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
        }
        #endregion
	}
}
