using System;
using System.Data;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using System.Text;
using EvraTo.DataServices.Shared.Interfaces;
using ORMSupportClasses = SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesContractRollingPo'.<br/><br/></summary>
	[Serializable]
	public partial class VesContractRollingPoEntity : CommonEntityBase
	{
		private VesContractPOValueEntity _vesContractPOValue;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary> The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties { get { return _customProperties;} }
		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return VesContractRollingPoEntity.CustomProperties;} }

		/// <summary> The custom properties for the fields of this entity type. The Key of the first dictionary is the field name, the Key of the second dictionary is the Property name.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		/// <summary> The custom properties for the fields of the type of this entity instance. The Key of the first dictionary is the field name, the Key of the second dictionary is the Property name.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return VesContractRollingPoEntity.FieldsCustomProperties;} }

		/// <summary> Static CTor for setting up custom property hashtables. Is executed exactly once, before the first instance of this entity class is created.</summary>
		#pragma warning disable
		static VesContractRollingPoEntity()
		#pragma warning restore
		{
			// Runs once per type, before the first instance, so the static dictionaries are never
			// null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="VesContractRollingPoEntity"/> class.</summary>
		public VesContractRollingPoEntity():base("VesContractRollingPoEntity")
		{
			// Every constructor goes through InitClassEmpty, so fields, the validator and the
			// initialization events are set up the same way.
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VesContractRollingPoEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesContractRollingPoEntity(IEntityFields2 fields):base("VesContractRollingPoEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="VesContractRollingPoEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VesContractRollingPoEntity</param>
		public VesContractRollingPoEntity(IValidator validator):base("VesContractRollingPoEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VesContractRollingPoEntity"/> class.</summary>
		/// <param name="vpoId">PK value for VesContractRollingPo which data should be fetched into this VesContractRollingPo object</param>
		public VesContractRollingPoEntity(System.String vpoId):base("VesContractRollingPoEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key here only fills the field; it does not load the row.
			this.VpoId = vpoId;
		}

		/// <summary> Initializes a new instance of the <see cref="VesContractRollingPoEntity"/> class using a custom validator object.</summary>
		/// <param name="validator">The custom validator object for this VesContractRollingPoEntity</param>
		/// <param name="vpoId">PK value for VesContractRollingPo which data should be fetched into this VesContractRollingPo object</param>
		public VesContractRollingPoEntity(System.String vpoId, IValidator validator):base("VesContractRollingPoEntity")
		{
			InitClassEmpty(validator, null);
			this.VpoId = vpoId;
		}

		/// <summary> Protected CTor for deserialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesContractRollingPoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not cover every deserialization path, so the rules dictionary
			// is created here. Otherwise ValidateThis would iterate a missing dictionary after
			// deserialization.
			this._validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related entity is not written by GetObjectData, so nothing is read
			// back and no fix-up runs here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesContractPOValue = (VesContractPOValueEntity)info.GetValue("_vesContractPOValue", typeof(VesContractPOValueEntity));
				if(_vesContractPOValue!=null)
				{
					// The save handler is reattached because event handlers are not serialized.
					_vesContractPOValue.AfterSave+=new EventHandler(OnEntityAfterSave);
				}


				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
            
            // __LLBLGENPRO_USER_CODE_REGION_END			
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This method will subscribe to related entities if available</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((VesContractRollingPoFieldIndex)fieldIndex)
			{
				// Changing VpvId detaches the loaded VesContractPOValue so the navigator never
				// points at a row the foreign key no longer names. The related side is signalled,
				// but the foreign key just set is not reset.
				case VesContractRollingPoFieldIndex.VpvId:
					DesetupSyncVesContractPOValue(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property to a new value. Used to control the 1:1 relation sync in both directions.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesContractPOValue":
					this.VesContractPOValue = (VesContractPOValueEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets a relation corresponding to field name of type RelationCollection</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets a relation corresponding to field name</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesContractPOValue":
					toReturn.Add(VesContractRollingPoEntity.Relations.VesContractPOValueEntityUsingVpvId);
					break;
				default:
					break;
			}

			return toReturn;
		}


		/// <summary>Checks if apparant one-way relations are actually circular related, and resolves the circular relations if they are 1:n.</summary>
		/// <returns>False if no actions were taken</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;

			switch(propertyName)
			{
				default:
					break;
			}

			// No one-way relations are defined here, so the result depends on the base class
			// alone.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Will setup the related entity which is contained in the navigator property with the name specified, as an entity related to this entity</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesContractPOValue":
					SetupSyncVesContractPOValue(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Will unset the related entity which is contained in the navigator property with the name specified, as an entity related to this entity</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesContractPOValue":
					// Unsetting clears the VpvId foreign key as well, unlike the desync done on a
					// foreign key change.
					DesetupSyncVesContractPOValue(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets all related data objects, by performing a (recursive) prefetch path traverse</summary>
		#pragma warning disable IDE1006
		protected override List<ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		#pragma warning restore IDE1006
		{
			List<ORMSupportClasses.IEntity2> toReturn = new List<ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, by performing a (recursive) prefetch path traverse</summary>
		#pragma warning disable IDE1006
		protected override List<ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		#pragma warning restore IDE1006
		{
			List<ORMSupportClasses.IEntity2> toReturn = new List<ORMSupportClasses.IEntity2>();
			// The related VesContractPOValue is returned as a dependent entity only when it is
			// loaded. A null reference adds nothing.
			if(_vesContractPOValue!=null)
			{
				toReturn.Add(_vesContractPOValue);
			}
			return toReturn;
		}
		
		/// <summary>Gets all related data objects, by performing a (recursive) prefetch path traverse</summary>
		#pragma warning disable IDE1006
		protected override List<ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		#pragma warning restore IDE1006
		{
			List<ORMSupportClasses.IEntityCollection2> toReturn = new List<ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is not serialized while this entity is marked for deletion. It
				// then deserializes as null.
				info.AddValue("_vesContractPOValue", (!this.MarkedForDeletion?_vesContractPOValue:null));
			}

			base.GetObjectData(info, context);
		}


		/// <summary>Returns all relations of this entity instance, which are made up from my relations and my subtypes relations.</summary>
		/// <returns>List with IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesContractRollingPoRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info for the specified property. If get for related entities only will return the fieldIndex which is the foreign key field in this entity. Will return empty bucket if no relation info is available</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesContractPOValue()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters on this entity's current VpvId. A null VpvId yields an equality predicate
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesContractPOValueFields.VpvId, null, ComparisonOperator.Equal, this.VpvId));
			return bucket;
		}

		/// <summary>Returns an EntityFactory instance for the entity of type VesContractRollingPoEntity</summary>
		/// <returns>Factory to produce entities of the same type as this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesContractRollingPoEntityFactory));
		}

		/// <summary>Performs extra logic when the property specified by collectionName is entered in the queue of member entity collections which have to be saved to the persistent storage before the entity itself can be saved</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		#pragma warning disable IDE1006
		protected override void AddToMemberEntityCollectionsQueue(Queue<ORMSupportClasses.IEntityCollection2> collectionsQueue)
		#pragma warning restore IDE1006
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		#pragma warning disable IDE1006
		protected override void GetFromMemberEntityCollectionsQueue(Queue<ORMSupportClasses.IEntityCollection2> collectionsQueue)
		#pragma warning restore IDE1006
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		#pragma warning disable IDE1006
		protected override bool HasPopulatedMemberEntityCollections()
		#pragma warning restore IDE1006
		{
			var toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		#pragma warning disable IDE1006
		protected override void CreateMemberEntityCollectionsQueue(Queue<ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		#pragma warning restore IDE1006
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		#pragma warning disable IDE1006
		protected override Dictionary<String, Object> GetRelatedData()
		#pragma warning restore IDE1006
		{
			var toReturn = new Dictionary<string, object>();
			// The entry is always present, even when nothing is loaded, in which case its value is
			// null.
			toReturn.Add("VesContractPOValue", (_vesContractPOValue!=null ? _vesContractPOValue : null));
			return toReturn;
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomCode6
		// __LLBLGENPRO_USER_CODE_REGION_END
		


	
#pragma warning disable 1591 // Drop warnings, no comments for private classes/fields
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
#pragma warning restore 1591
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		#pragma warning disable 1591 // Drop warnings, no comments for private classes/fields

		static void SetupCustomPropertyHashtables()
		{
			// One empty property dictionary is registered per field. Fields added to the entity
			// need an entry here, or lookups by that field name find nothing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdOrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpoCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpoCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpoIsCurrent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpoUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpoUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpvId", fieldHashtable);
		}
		#pragma warning restore 1591
		
		/// <summary>Desynchronizes the entity from the related entity</summary>
		private void DesetupSyncVesContractPOValue(bool signalRelatedEntity, bool resetFKFields)
		{
            PerformDesetupSyncRelatedEntity( _vesContractPOValue, new PropertyChangedEventHandler( OnVesContractPOValuePropertyChanged ), "VesContractPOValue", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesContractRollingPoRelations.VesContractPOValueEntityUsingVpvIdStatic, true, signalRelatedEntity, "VesContractRollingPos", resetFKFields, new int[] { (int)VesContractRollingPoFieldIndex.VpvId } );  
			// The field is cleared after the base call, because that call still needs the old
			// instance to unsubscribe its handler.
			_vesContractPOValue = null;
		}

		/// <summary>Setups the sync logic for member _vesContractPOValue</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesContractPOValue(IEntityCore relatedEntity)
		{
			// A same-instance assignment is a no-op. Otherwise the old entity is fully desynced,
			// including its foreign key, before the new one is subscribed.
			if(_vesContractPOValue!=relatedEntity)
			{
				DesetupSyncVesContractPOValue(true, true);
				_vesContractPOValue = (VesContractPOValueEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _vesContractPOValue, new PropertyChangedEventHandler( OnVesContractPOValuePropertyChanged ), "VesContractPOValue", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesContractRollingPoRelations.VesContractPOValueEntityUsingVpvIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications from related entities</summary>
		private void OnVesContractPOValuePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			// __LLBLGENPRO_USER_CODE_REGION_START OnRelatedEntityPropertyChanged_VesContractPOValue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Initializes this instance, setting the validator and fields, initializes member collections, sets defaults for member variables and raises the InitClassMembersComplete event. 
		/// </summary>
		/// <param name="validator">Validator to inject, can be null.</param>
		/// <param name="fields">Fields to inject, can be null.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given; new fields are created only when null is passed.
			Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary>Creates a new instance of the relations factory class <see cref="VesContractRollingPoRelations"/> related to this entity</summary>
		public static VesContractRollingPoRelations Relations
		{
			// A new relations object is built on each access.
			get	{ return new VesContractRollingPoRelations(); }
		}
		
		/// <summary>Gets a prefetch path element for entity VesContractPOValueEntity, using relation VesContractRollingPoEntity.VesContractPOValueEntityUsingVpvId</summary>
		public static IPrefetchPathElement2 PrefetchPathVesContractPOValue
		{
			get
			{
				// Index 0 is valid because GetRelationsForField always adds exactly one relation
				// for "VesContractPOValue".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesContractPOValueEntityFactory))), (IEntityRelation)GetRelationsForField("VesContractPOValue")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesContractRollingPoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesContractPOValueEntity, 0, null, null, null, null, "VesContractPOValue", ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary>The CoyId property of the Entity VesContractRollingPo<br/><br/></summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)VesContractRollingPoFieldIndex.CoyId, true); }
			set	{ SetValue((int)VesContractRollingPoFieldIndex.CoyId, value); }
		}
		/// <summary>The OrdOrderNo property of the Entity VesContractRollingPo<br/><br/></summary>
		public virtual System.String OrdOrderNo
		{
			get { return (System.String)GetValue((int)VesContractRollingPoFieldIndex.OrdOrderNo, true); }
			set	{ SetValue((int)VesContractRollingPoFieldIndex.OrdOrderNo, value); }
		}
		/// <summary>The Rowguid property of the Entity VesContractRollingPo<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesContractRollingPoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesContractRollingPoFieldIndex.Rowguid, value); }
		}
		/// <summary>The VpoCreatedBy property of the Entity VesContractRollingPo<br/><br/></summary>
		public virtual System.String VpoCreatedBy
		{
			get { return (System.String)GetValue((int)VesContractRollingPoFieldIndex.VpoCreatedBy, true); }
			set	{ SetValue((int)VesContractRollingPoFieldIndex.VpoCreatedBy, value); }
		}
		/// <summary>The VpoCreatedOn property of the Entity VesContractRollingPo<br/><br/></summary>
		public virtual System.DateTime VpoCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VesContractRollingPoFieldIndex.VpoCreatedOn, true); }
			set	{ SetValue((int)VesContractRollingPoFieldIndex.VpoCreatedOn, value); }
		}
		/// <summary>The VpoId property of the Entity VesContractRollingPo<br/><br/></summary>
		public virtual System.String VpoId
		{
			get { return (System.String)GetValue((int)VesContractRollingPoFieldIndex.VpoId, true); }
			set	{ SetValue((int)VesContractRollingPoFieldIndex.VpoId, value); }
		}
		/// <summary>The VpoIsCurrent property of the Entity VesContractRollingPo<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> VpoIsCurrent
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesContractRollingPoFieldIndex.VpoIsCurrent, false); }
			set	{ SetValue((int)VesContractRollingPoFieldIndex.VpoIsCurrent, value); }
		}
		/// <summary>The VpoUpdatedBy property of the Entity VesContractRollingPo<br/><br/></summary>
		public virtual System.String VpoUpdatedBy
		{
			get { return (System.String)GetValue((int)VesContractRollingPoFieldIndex.VpoUpdatedBy, true); }
			set	{ SetValue((int)VesContractRollingPoFieldIndex.VpoUpdatedBy, value); }
		}
		/// <summary>The VpoUpdatedOn property of the Entity VesContractRollingPo<br/><br/></summary>
		public virtual System.DateTime VpoUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesContractRollingPoFieldIndex.VpoUpdatedOn, true); }
			set	{ SetValue((int)VesContractRollingPoFieldIndex.VpoUpdatedOn, value); }
		}
		/// <summary>The VpvId property of the Entity VesContractRollingPo<br/><br/></summary>
		public virtual System.String VpvId
		{
			get { return (System.String)GetValue((int)VesContractRollingPoFieldIndex.VpvId, true); }
			set	{ SetValue((int)VesContractRollingPoFieldIndex.VpvId, value); }
		}

		/// <summary>Gets / sets related entity of type 'VesContractPOValueEntity' which has a many:one relation to this entity.</summary>
		[Browsable(false)]
		public virtual VesContractPOValueEntity VesContractPOValue
		{
			get { return _vesContractPOValue; }
			// During deserialization the sync is wired directly. The navigator path would also
			// signal the related side, which may not be fully rebuilt yet.
			set { if(base.IsDeserializing)
				{ SetupSyncVesContractPOValue(value);}
				else
				{ SetSingleRelatedEntityNavigator(value, "VesContractRollingPos", "VesContractPOValue", _vesContractPOValue, true); }
			}
		}



		// __LLBLGENPRO_USER_CODE_REGION_START CustomCode8
		// __LLBLGENPRO_USER_CODE_REGION_END
		#pragma warning disable IDE1006
		/// <summary>Determines whether this entity is a subtype</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get {return InheritanceHierarchyType.None;}
		}
		#pragma warning restore IDE1006
		
		/// <summary>Determines whether this entity is really a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get {return false;}
		}
		
		/// <summary>Gets the type of the hierarchy. This method is used for inheritance hierarchies</summary>
		[Browsable(false), XmlIgnore]
		#pragma warning disable IDE1006
		protected override int LLBLGenProEntityTypeValue
		#pragma warning restore IDE1006
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesContractRollingPoEntity; }
		}
		

#pragma warning disable 1591 // Drop warnings, no comments for private classes/fields
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
	
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
#pragma warning restore 1591


		#region Custom .NET code

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
			set
			{
				// The event is raised only when the value actually changes. Repeated validation
				// with the same outcome stays silent.
				if(this._isValid == value)
					return;
				this._isValid = value;
				if(this.ValidationChanged != null)
					this.ValidationChanged(this, EventArgs.Empty);
			}
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		public bool ValidateThis()
		{
			// Rules run in dictionary order. A rule returning null or an empty string counts as
			// passed. Any other text is recorded as that field's error, and a property change is
			// raised so bound views show it.
			foreach (var x in _validationRules)
			{
				var res = x.Value();
				if (!string.IsNullOrEmpty(res))
				{
					this.SetEntityFieldError(x.Key, res, false);
					OnPropertyChanged(x.Key);
				}
			}
			// Validity is judged on the whole error collection, not only on this run's results.
			// Errors already set through SetRelatedEntityFieldError also make the entity invalid.
			this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return this.IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The current user service is resolved on every save through the service locator. The
			// locator must be configured before any save, or this call fails before anything is
			// written.
			var currentUserService = (IContextUserService)ServiceLocator.Current.GetInstance(typeof(IContextUserService));
			foreach(var fieldName in Fields.GetFieldNames())
			{
				// Fields are matched by name suffix, not by index, so any field ending in
				// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that is
				// VpoCreatedBy, VpoCreatedOn, VpoUpdatedBy and VpoUpdatedOn. A new field given one
				// of these suffixes is stamped too.
				if(this.IsNew)
				{
					// Creator fields are written only while the entity is new, so later saves keep
					// the original creator. A null user id leaves the field as it was rather than
					// writing null.
					if(fieldName.EndsWith("CreatedBy"))
					if(currentUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
				}

				if (this.IsNew)
				{
					// Local time from DateTime.Now is stored, not UTC, for both the created and
					// the updated timestamps.
					if(fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// Updated fields are stamped on every save, including the first. A new record
				// therefore gets matching created and updated values.
				if(fieldName.EndsWith("UpdatedBy"))
					if(currentUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}

				if(fieldName.EndsWith("UpdatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing skips every created/updated stamp for this save. The
			// caller then owns those values, for example when copying records that must keep their
			// original audit data.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamp, so the rules see the audit values that will
			// be written. A failing entity throws before any key is generated. No key is consumed
			// for a save that never happens.
			if(!ValidateThis())
			{
				// Each field's error text goes on its own line under the fixed heading, so the
				// exception message lists every failing field. When the error collection is null,
				// only the heading is left.
				StringBuilder errorSb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var field in DataErrorInfoErrorsPerField)
					{
						errorSb.Append(Environment.NewLine);
						errorSb.Append(field.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
														errorSb.ToString(), this);
			}

			// A generated key is assigned only to a new entity with a single string primary key
			// that is still null, and only when the generator accepts this entity as a standard
			// identifier. A key already set by the caller or by a constructor is never
			// overwritten, and composite or non-string keys are left for the caller to fill.
			if(this.IsNew)
			{
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						var val = this.PrimaryKeyFields[0].CurrentValue;
						if(val == null)
						{
							var pkGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if(pkGen.IsEvraToStandardIdentifier(this))
							{
								string pkVal = pkGen.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pkVal;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The error is stored and a property change raised at once, so a rule owned by a related
		/// entity shows on this field. It also counts toward the next ValidateThis result.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			public static readonly string VesContractPOValue = "VesContractPOValue";
		}
		#endregion
	}
}
