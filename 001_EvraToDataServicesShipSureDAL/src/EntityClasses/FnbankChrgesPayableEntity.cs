using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses 
{
	/// <summary>
	/// Entity class which represents the entity 'FnbankChrgesPayable'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class FnbankChrgesPayableEntity : CommonEntityBase
	{
		private FnbankPaymentTypeEntity _fnbankPaymentType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		

		#region Class Constructors
		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static FnbankChrgesPayableEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public FnbankChrgesPayableEntity():base("FnbankChrgesPayableEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnbankChrgesPayableEntity(IEntityFields2 fields):base("FnbankChrgesPayableEntity")
		{
			InitClassEmpty(null, fields);
		}

        /// <summary>CTor</summary>
        /// <param name="validator">The custom validator object for this FnbankChrgesPayableEntity</param>
        public FnbankChrgesPayableEntity(IValidator validator):base("FnbankChrgesPayableEntity")
        {
            InitClassEmpty(validator, null);
        }
        
		/// <summary> CTor</summary>
		/// <param name="bcwId">PK value for FnbankChrgesPayable which data should be fetched into. Can be null.</param>
		public FnbankChrgesPayableEntity(System.String bcwId):base("FnbankChrgesPayableEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because InitClassEmpty replaces the field set.
			this.BcwId = bcwId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="bcwId">PK value for FnbankChrgesPayable which data should be fetched into. Can be null.</param>
		/// <param name="validator">The custom validator object for this FnbankChrgesPayableEntity</param>
		public FnbankChrgesPayableEntity(System.String bcwId, IValidator validator):base("FnbankChrgesPayableEntity")
		{
			InitClassEmpty(validator, null);
			this.BcwId = bcwId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnbankChrgesPayableEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary is not serialized, and its field initializer does not run on
			// this constructor path, so it is rebuilt here. Without it, ValidateThis would throw
			// on a deserialized instance.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast optimization the related payment type is neither written nor read, so a
			// deserialized entity has no navigator set.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fnbankPaymentType = (FnbankPaymentTypeEntity)info.GetValue("_fnbankPaymentType", typeof(FnbankPaymentTypeEntity));
				if(_fnbankPaymentType!=null)
				{
					// Re-attaches the after-save hook that normal relation setup would add, so
					// saves of the related entity are still observed after deserialization.
					_fnbankPaymentType.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END			

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalConstructors
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Performs the desync setup when a FK field value has been changed. The related entity is unset if it's not null, the fields are registered with their new values with the related entity.</summary>
		/// <param name="fieldIndex">Index of field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FnbankChrgesPayableFieldIndex)fieldIndex)
			{
				// Changing BptId directly detaches the loaded payment type, so the navigator
				// cannot disagree with the key.
				case FnbankChrgesPayableFieldIndex.BptId:
					DesetupSyncFnbankPaymentType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FnbankPaymentType":
					this.FnbankPaymentType = (FnbankPaymentTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations the entity has for the field of the Type passed in. If there are several relations defined in the same type, they will
		/// all be returned. Using this routine it's therefore possible to successfully return the relations for recursive relations (where the type of both
		/// sides of the relation are the same)</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped in</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FnbankChrgesPayableEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity for the field passed in. If the field isn't a navigator showing m:1 up, 1:1, 1:m or m:n down, it will return an empty relation collection</summary>
		/// <param name="fieldName">Name of the field of which to get the relations</param>
		/// <returns>a single relation if fieldname has a navigator, otherwise empty relationcollection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FnbankPaymentType":
					toReturn.Add(Relations.FnbankPaymentTypeEntityUsingBptId);
					break;
			}
			return toReturn;
		}

		/// <summary> Determines whether this entity has a ofthe type specified in the 'propertyName' parameter</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the property is an OneWay-RelationType, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// The counter is always zero, so every property name falls through to the base
					// check.
					if(numberOfOneWayRelations > 0)
					{
						return true;
					}
					else
					{
						return base.CheckOneWayRelations(propertyName);
					}
				
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FnbankPaymentType":
					SetupSyncFnbankPaymentType(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "FnbankPaymentType":
					// Unsetting resets the BptId field, unlike the desync on a direct key change,
					// which keeps the newly set value.
					DesetupSyncFnbankPaymentType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnbankChrgesPayableEntityFactory));
		}

		#region Class Property Declarations
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks> This property is marked as Browsable = False. For XML web services, this property won't be serialized.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FnbankChrgesPayableEntity.CustomProperties;}
		}

		/// <summary> all field names of this Entity type</summary>
		public static class MemberNames
		{
			/// <summary>Member name FnbankPaymentType</summary>
			public static readonly string FnbankPaymentType = "FnbankPaymentType";

		}

		/// <summary> Gets the related data of the current Entity, which is in a relation of 1:1  with the current entity but stored in a property of the entity.</summary>
		/// <remarks> Only 'available' related data is returned: if a related entity isn't there because it wasn't fetched, it's skipped in the returned dictionary.</remarks>
		/// <returns> Dictionary with as Key the relationname, as value the related entity object. Key and/or Value can be null.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FnbankPaymentType", _fnbankPaymentType);

			return toReturn;
		}
		#endregion
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty inner dictionary. The static constructor fills them
			// once per type, and every instance shares them.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcwActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcwCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcwCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcwCreditorType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcwDebtorType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcwUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcwUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcwValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		#region Entity Collections Handling

		/// <summary>Adds this entity's collections to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the collections from queue specified. It will dequeue as many collections as it needs from the queue</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has at least one member entity collection which has one or more entries.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		#endregion

		#region Dependency Injection Handling

		/// <summary>Gets the entities which are directly depending on this entity, entity's created in memory which do have a PK field equal to this entity prim. key field, or are marked new them self
		///  or have depending entities which are new too.</summary>
		/// <remarks>The related entity collections declared in the entity (which are using a FK field in their PK) which are unsaved (new) as of they have to be serviced to
		/// update the FK field of this entity are also returned. Related entity collections using a m:n target table are excluded as they don't have to be serviced.</remarks>
		/// <remarks>This routine will be called from the single entity save routine.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the entities which are directly depended on by this entity, so which are referenced by FK fields in this entity.</summary>
		/// <remarks>This routine will be called from the single entity save routine.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities() 
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_fnbankPaymentType!=null)
			{
				toReturn.Add(_fnbankPaymentType);
			}
			return toReturn;
		}

		/// <summary>Gets all related member entity collections in the collection passed in, which have to be saved, deleted in a recursive way</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		#endregion


		#region Custom Serialize/Deserialize

		/// <summary>Serializes this entity using the .NET full-featured serializer, including entity's readonly public properties.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The related entity is dropped from the stream when this entity is marked for
				// deletion.
				info.AddValue("_fnbankPaymentType", (!this.MarkedForDeletion?_fnbankPaymentType:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}
		#endregion

		#region Custom Equals/GetHashCode
		// __LLBLGENPRO_USER_CODE_REGION_START CustomGetHashCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnbankChrgesPayableRelations().GetAllRelations();
		}

		#region IRelationPredicateProvidingEntity Members

		/// <summary>Gets the IRelationPredicateBucket object which contains this entity instance as a filter, together with possible subtype filters. Needed for
		/// deep fetching related entities.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnbankPaymentType()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();

			// This filters payment types on this entity's current BptId. A null BptId yields a
			// filter for a null key.
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(FnbankPaymentTypeFields.BptId, null, ComparisonOperator.Equal, this.BptId));
			return bucketToReturn;
		}
		#endregion



		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}


        #region Related Entity Property Change Hookups

        /// <summary> Removes the sync logic for member _fnbankPaymentType</summary>
		private void DesetupSyncFnbankPaymentType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fnbankPaymentType, new PropertyChangedEventHandler( OnFnbankPaymentTypePropertyChanged ), "FnbankPaymentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnbankChrgesPayableRelations.FnbankPaymentTypeEntityUsingBptIdStatic, true, signalRelatedEntity, "FnbankChrgesPayables", resetFKFields, new [] { (int)FnbankChrgesPayableFieldIndex.BptId } );
			// Cleared after the base call, which still needs the old reference to unhook its
			// handler.
			_fnbankPaymentType = null;
		}
		
		/// <summary> setups the sync logic for member _fnbankPaymentType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFnbankPaymentType(IEntityCore relatedEntity)
		{
			// Re-assigning the same instance does nothing. Assigning a different one first
			// detaches the old one and resets BptId, then syncs to the new one.
			if(_fnbankPaymentType!=relatedEntity)
			{		
				DesetupSyncFnbankPaymentType(true, true);
				_fnbankPaymentType = (FnbankPaymentTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fnbankPaymentType, new PropertyChangedEventHandler( OnFnbankPaymentTypePropertyChanged ), "FnbankPaymentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnbankChrgesPayableRelations.FnbankPaymentTypeEntityUsingBptIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling FnbankChrgesPayableEntity for changes to the property FnbankPaymentType</summary>
		private void OnFnbankPaymentTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		#endregion


		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Initializes this entity by init'ing the fields with null or String.Empty, so the entity is marked as new or dirty. 
		///  The PK fields are set to the value specified.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">IEntityField2 object to set as the Fields property.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			this.Fields = fields ?? CreateFields();
			// __LLBLGENPRO_USER_CODE_REGION_START InitFieldsOnInitializing2
			// __LLBLGENPRO_USER_CODE_REGION_END
			Validator = validator;
			// Runs after Fields and Validator are set, so dependency injection sees a fully set
			// entity.
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START PostInitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}
		
		#region Class Property Declarations

		/// <summary>Gets the relations object, through which the relation objects related to this entity can be obtained. </summary>
		public static FnbankChrgesPayableRelations Relations
		{
			// A new relations object is created on every access.
			get	{ return new FnbankChrgesPayableRelations(); }
		}
		

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks> The returned Hashtable contains custom properties for this entity instance and for the fields supported by this entity instance. The outer
		/// Dictionary (Hashtable) has the field name to the inner hashtable as the key, the inner hashtable has custom property name as key and its associated value as the value
		/// of this key.  </remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return FnbankChrgesPayableEntity.FieldsCustomProperties;}
		}


		/// <summary> Returns prefetch path elements for entity FnbankChrgesPayable which will instruct the prefetch process to retrieve a single related entity using Relation 'FnbankChrgesPayable.FnbankPaymentType - FnbankPaymentType.FnbankChrgesPayables (m:1)'</summary>
		/// <returns>IPrefetchPathElement2 instance, ready to be used in prefetch paths or SelfServicing queries.</returns>
		public static IPrefetchPathElement2 PrefetchPathFnbankPaymentType
		{
			// Index 0 is valid because GetRelationsForField always returns exactly one relation
			// for "FnbankPaymentType".
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FnbankPaymentTypeEntityFactory))), (IEntityRelation)GetRelationsForField("FnbankPaymentType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnbankChrgesPayableEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnbankPaymentTypeEntity, 0, null, null, null, null, "FnbankPaymentType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
				
		/// <summary> The BcwActive property of the Entity FnbankChrgesPayable<br/><br/></summary>
		public virtual System.Boolean BcwActive
		{
			// The second argument true asks for a non-null value, so this cast to bool does not
			// fail on an unset field. The nullable date fields pass false instead.
			get { return (System.Boolean)GetValue((int)FnbankChrgesPayableFieldIndex.BcwActive, true); }
			set	{ SetValue((int)FnbankChrgesPayableFieldIndex.BcwActive, value); }
		}

		/// <summary> The BcwCreatedBy property of the Entity FnbankChrgesPayable<br/><br/></summary>
		public virtual System.String BcwCreatedBy
		{
			get { return (System.String)GetValue((int)FnbankChrgesPayableFieldIndex.BcwCreatedBy, true); }
			set	{ SetValue((int)FnbankChrgesPayableFieldIndex.BcwCreatedBy, value); }
		}

		/// <summary> The BcwCreatedOn property of the Entity FnbankChrgesPayable<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> BcwCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnbankChrgesPayableFieldIndex.BcwCreatedOn, false); }
			set	{ SetValue((int)FnbankChrgesPayableFieldIndex.BcwCreatedOn, value); }
		}

		/// <summary> The BcwCreditorType property of the Entity FnbankChrgesPayable<br/><br/></summary>
		public virtual System.String BcwCreditorType
		{
			get { return (System.String)GetValue((int)FnbankChrgesPayableFieldIndex.BcwCreditorType, true); }
			set	{ SetValue((int)FnbankChrgesPayableFieldIndex.BcwCreditorType, value); }
		}

		/// <summary> The BcwDebtorType property of the Entity FnbankChrgesPayable<br/><br/></summary>
		public virtual System.String BcwDebtorType
		{
			get { return (System.String)GetValue((int)FnbankChrgesPayableFieldIndex.BcwDebtorType, true); }
			set	{ SetValue((int)FnbankChrgesPayableFieldIndex.BcwDebtorType, value); }
		}

		/// <summary> The BcwId property of the Entity FnbankChrgesPayable<br/><br/></summary>
		/// <remarks>Primary key field.</remarks>
		public virtual System.String BcwId
		{
			get { return (System.String)GetValue((int)FnbankChrgesPayableFieldIndex.BcwId, true); }
			set	{ SetValue((int)FnbankChrgesPayableFieldIndex.BcwId, value); }
		}

		/// <summary> The BcwUpdatedBy property of the Entity FnbankChrgesPayable<br/><br/></summary>
		public virtual System.String BcwUpdatedBy
		{
			get { return (System.String)GetValue((int)FnbankChrgesPayableFieldIndex.BcwUpdatedBy, true); }
			set	{ SetValue((int)FnbankChrgesPayableFieldIndex.BcwUpdatedBy, value); }
		}

		/// <summary> The BcwUpdatedOn property of the Entity FnbankChrgesPayable<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> BcwUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnbankChrgesPayableFieldIndex.BcwUpdatedOn, false); }
			set	{ SetValue((int)FnbankChrgesPayableFieldIndex.BcwUpdatedOn, value); }
		}

		/// <summary> The BcwValue property of the Entity FnbankChrgesPayable<br/><br/></summary>
		public virtual System.String BcwValue
		{
			get { return (System.String)GetValue((int)FnbankChrgesPayableFieldIndex.BcwValue, true); }
			set	{ SetValue((int)FnbankChrgesPayableFieldIndex.BcwValue, value); }
		}

		/// <summary> The BptId property of the Entity FnbankChrgesPayable<br/><br/></summary>
		public virtual System.String BptId
		{
			get { return (System.String)GetValue((int)FnbankChrgesPayableFieldIndex.BptId, true); }
			set	{ SetValue((int)FnbankChrgesPayableFieldIndex.BptId, value); }
		}

		/// <summary> The Rowguid property of the Entity FnbankChrgesPayable<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnbankChrgesPayableFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnbankChrgesPayableFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'FnbankPaymentTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FnbankPaymentTypeEntity FnbankPaymentType
		{
			get { return _fnbankPaymentType; }
			// During deserialization the navigator is wired directly, bypassing the usual relation
			// bookkeeping that would otherwise run mid-load.
			set { if(this.IsDeserializing) { SetupSyncFnbankPaymentType(value);} else {	SetSingleRelatedEntityNavigator(value, "FnbankChrgesPayables", "FnbankPaymentType", _fnbankPaymentType, true); } }
		}
	



		/// <summary> Gets the type of the inheritance hierarchy this entity instance is in (if this entity is in an inheritance hierarchy).</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Gets a value indicating if this entity is a subtype (either directly or through an inheritance chain)</summary>
		protected override bool LLBLGenProIsSubType { get { return false; }}

		/// <summary> Gets the type of the entity, expressed as the corresponding value of the enum EntityType. Useful for switches.</summary>
		/// <remarks> This property is marked as Browsable = False. For XML web services, this property won't be serialized.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnbankChrgesPayableEntity; } }
		#endregion

		#region Custom Entity code
		/// <summary> 
		/// Initialization of the entity completed. 
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}
		/// <summary>
		/// Event signalling that IsValid property of entity was changed
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Property to signal whether the contents of the EF object are valid.
		/// </summary>
		public bool IsValidEntity
		{
		    get
		    {
		        return this._isValid;
		    }
		    set
		    {
		        // The event fires only on an actual change of the flag. Repeated validations with
		        // the same outcome raise nothing.
		        if (this._isValid != value)
		        {
		            this._isValid = value;

		            if (this.ValidationChanged != null)
		            {
		                this.ValidationChanged(this, EventArgs.Empty);
		            }
		        }
		    }
		}
		
		/// <summary>
		/// Runs the custom validation rules and sets the DataErrorInfoErrorsPerField collection
		/// </summary>
		public bool ValidateThis()
		{
			// A rule that returns null or empty sets no error. Errors already on the entity are
			// kept, and validity is judged on the whole per-field error collection, so an earlier
			// error still makes the entity invalid.
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value.Invoke();

				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is true only when no per-field errors are stored. A null collection counts
			// as valid.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return (IsValidEntity);
		}


		#region AutoAuditing
		/// <summary>
		/// Audit columns are found by name suffix on every field, so any field whose name ends in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming a column changes
		/// whether it is audited.
		/// </summary>
		private void SetAuditFields()
		{
			// This needs a registered IContextUserService, and GetInstance throws when none is
			// registered. The save then fails before validation runs.
			IContextUserService ctxSvc = ServiceLocator.Current.GetInstance<IContextUserService>();
		
			// Iterate through all fields on the current entity instance searching for Audit columns
			foreach (string name in this.Fields.GetFieldNames())
			{
				// If this is a new entity, set the *CreatedBy/On fields
				if (this.IsNew)
				{
					if (name.EndsWith("CreatedBy"))
					{
						// Only set the CreatedBy if we have a UserId
						if (ctxSvc.GetCurrentUser().UserId != null)
						{
							this.Fields[name].CurrentValue = ctxSvc.GetCurrentUser().UserId;
						}
					}

					if (name.EndsWith("CreatedOn"))
					{
						// Local server time, not UTC, is written to the CreatedOn and UpdatedOn
						// fields.
						this.Fields[name].CurrentValue = DateTime.Now;
					}
				}

				// Always stamp *UpdatedBy/On fields
				if (name.EndsWith("UpdatedBy"))
				{
					if (ctxSvc.GetCurrentUser().UserId != null)
					{
						this.Fields[name].CurrentValue = ctxSvc.GetCurrentUser().UserId;
					}
				}
				if (name.EndsWith("UpdatedOn"))
				{
					this.Fields[name].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave skips all audit stamping for this save.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion


		/// <summary>
		/// Reimplementation of the OnBeforeEntitySave so we can invoke our own validation code
		/// </summary>
		protected  override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Auto AuditFields. Set the Audit Fields prior to Validation so they do not fail validation
			if (!ByPassAutoAuditing)
			{
				this.SetAuditFields(); 
			}

			// A failed validation throws before the key is generated, so an invalid new entity
			// leaves the save with its primary key unchanged.
			if (!this.ValidateThis())
			{
				StringBuilder sb = new StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> fieldNameErrorPair in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(fieldNameErrorPair.Value);
					}
								 
				}
						 
				var innerMostException = sb.ToString();

				// The message joins every per-field error, each after a newline. With two failing
				// fields the text is the prefix, a newline, then a newline and the first error,
				// then a newline and the second.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
					+ Environment.NewLine + innerMostException, this);
			}

			// Key generation runs after validation, so a record without a key must not be rejected
			// by a rule. The generator fills a key only when the entity is new, has exactly one
			// primary key field, that field is a string and its value is still null. A
			// caller-supplied key is never replaced, and the generator may still decline through
			// IsEvraToStandardIdentifier.
			if(this.IsNew)
			{
				if(this.PrimaryKeyFields.Count == 1                   // has single field primary key 
					&& this.PrimaryKeyFields[0].DataType == typeof (string)) // and is a string
				{
					// only we create auto identifiers for columns with a primary key
					// of string type
					if(this.PrimaryKeyFields[0].CurrentValue == null) //don't stomp on existing value
					{
                        // This needs a registered IPrimaryKeyGenerator, and it is resolved only on
                        // the key-generation path.
                        var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        if (pkGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var newId = pkGenerator.GeneratePrimaryKey(this);
                            this.PrimaryKeyFields[0].CurrentValue = newId;
                        }
					}
				}
			}
		}
		
		/// <summary>
		/// Lets related code record an error against a field of this entity. ValidateThis then
		/// counts that error when it decides validity.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
