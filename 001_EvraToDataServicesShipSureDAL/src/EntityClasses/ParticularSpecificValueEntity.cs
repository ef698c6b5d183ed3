///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.8
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ParticularSpecificValue'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class ParticularSpecificValueEntity : CommonEntityBase
	{
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private VesparticularEntity _vesparticular;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;



		// __LLBLGENPRO_USER_CODE_REGION_START StaticConstructor
		// __LLBLGENPRO_USER_CODE_REGION_END

		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Static CTor</summary>
		static ParticularSpecificValueEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ParticularSpecificValueEntity():base("ParticularSpecificValueEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. Used for merging entities. The fields object should contain data.</param>
		public ParticularSpecificValueEntity(IEntityFields2 fields):base("ParticularSpecificValueEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this ParticularSpecificValueEntity</param>
		public ParticularSpecificValueEntity(IValidator validator):base("ParticularSpecificValueEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="ppvId">PK value for ParticularSpecificValue which data should be fetched into this ParticularSpecificValue object</param>
		public ParticularSpecificValueEntity(System.String ppvId):base("ParticularSpecificValueEntity")
		{
			InitClassEmpty(null, null);
			this.PpvId = ppvId;
		}

		/// <summary> CTor</summary>
		/// <param name="ppvId">PK value for ParticularSpecificValue which data should be fetched into this ParticularSpecificValue object</param>
		/// <param name="validator">The custom validator object for this ParticularSpecificValueEntity</param>
		public ParticularSpecificValueEntity(System.String ppvId, IValidator validator):base("ParticularSpecificValueEntity")
		{
			InitClassEmpty(validator, null);
			this.PpvId = ppvId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ParticularSpecificValueEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		    // The field initializer does not run for this constructor path in the same way callers
		    // expect, so the rule table is recreated here; ValidateThis would otherwise throw on a
		    // null dictionary after deserialization.
		    _validationRules = new Dictionary<string, Func<string>>();

			// Under Fast optimization the related entities are not written by GetObjectData, so
			// they must not be read back here either; both sides have to use the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					// The AfterSave subscription is rebuilt by hand because event handlers are not
					// carried across serialization.
					_ppmAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					_vesparticular.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Runs only after both related entities are restored, so the base fixup sees the
				// final references.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		/// <summary>Performs the desync setup when a FK field value is set.</summary>
		/// <param name="fieldIndex">The field which was changed and which points to another entity.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the cached related entity so it cannot go on
			// pointing at the old parent; the FK value itself is kept (resetFKFields is false).
			switch((ParticularSpecificValueFieldIndex)fieldIndex)
			{
				case ParticularSpecificValueFieldIndex.MlaIdSource:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case ParticularSpecificValueFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the passed entity. Checks for the name of the property and the type of the entity.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				default:
					// Names other than the two known relations fall through to the partial hook,
					// so a relation added in user code is handled there.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relation objects which represent the relation(s) the field indexed by the passed in index represents. If the field doesn't represent a field in this entity, it will return an empty collection.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ParticularSpecificValueEntity.GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations an entity of this type has for the field passed in. If the field doesn't represent a relation, it will return an empty RelationCollection. Static so it doesn't need an instance of the entity.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					toReturn.Add(ParticularSpecificValueEntity.Relations.PpmAttributeLookupEntityUsingMlaIdSource);
					break;
				case "Vesparticular":
					toReturn.Add(ParticularSpecificValueEntity.Relations.VesparticularEntityUsingPtrId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the property passed in is part of a one-way relation.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and the answer comes
			// from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the passed entity.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the passed entity.</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
			}
		}
		
		/// <summary>Gets a collection of all entities referenced by the fields of this entity which represent the parent (n:1) or 1:1 sides of the relations this entity has.</summary>
		/// <returns>A collection with 0..n IEntity2 objects.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity is never the parent side of a relation it holds a
			// reference to.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a collection of all entities referencing that have fields referencing this entity. This are all entities existing by satisfying the PK-FK relations in which the PK side of the relation is represented by this entity.</summary>
		/// <returns>A collection with 0..n IEntity2 objects.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both referenced entities are returned so they are saved before this one and their
			// keys exist when MlaIdSource and PtrId are written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			return toReturn;
		}
		/// <summary>Gets a collection of all collections this entity has, which have to be persisted. This are all entity collections referenced by this entity which are indirectly related using a m:n relation and entity collections which are one-way related, but of which this entity is not the 'owner'.</summary>
		/// <returns>A collection with 0..n IEntityCollection2 objects.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>GetObjectData implementation, used by the CLR for serialization. The optimization is applied so this code only serializes the actual fields of this instance. Referenced entities are persisted as well, if available. They won't be serialized as full objects but only with their PK values. Serialize object optimization is done when LLBLGenProOptimize has been set to true and the set of fields to persist is smaller than the complete set of fields of the entity. LLBLGenProRunTimeConfiguration.SerializeObjectObjectOptimizationThreshold controls the threshold to use optimization, which is based on how many fields of the total set of fields are to be persisted. For example: the threshold is set to 10, which means the optimization is applied when the number of fields to be persisted is 9 or less. When the optimization is applied, it is possible that calculated fields are (re)calculated when the de-serialization process has finished. Furthermore, aggregates are cleared and will be re-read from the persistent storage when requested. This all happens transparently. </summary>
		/// <param name="info">The serialization info object to add the data to.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is dropped from the stream when this entity is marked for
				// deletion, so a deleted row does not drag its parents along.
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// Called last so the base writes the field values after the related entities are
			// added.
			base.GetObjectData(info, context);
		}
			
		/// <summary>Returns all related Relation objects for this type which are one of the IncludingRelationsOfType types which are defined in RelationType argument. </summary>
		/// <returns>List of relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ParticularSpecificValueRelations().GetAllRelations();
		}


		/// <summary>Gets the relation info specific for the two-way 1:1 or m:1 related entity ppmattributelookup</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters the lookup table by the current MlaIdSource; a null key yields a predicate
			// that compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdSource));
			return bucket;
		}

		/// <summary>Gets the relation info specific for the two-way 1:1 or m:1 related entity vesparticular</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ParticularSpecificValueEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collection queue passed in. Used by Fetch() to prefetch member collections. With the queue a queue of member collections is created so nested prefetches which go several levels deep can be achieved.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue passed in. Used by FetchPolymorphic() to prefetch member collections. With the queue a queue of member collections is created so nested prefetches which go several levels deep can be achieved.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		///<summary>Determines whether this entity has populated member entity collections, using the collectionName passed as the name of the collection to check. When left empty, all collections are checked for their population state.</summary>
		/// <returns>True if the specified member entity collections are populated, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn=false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a queue of memberentity collections which are not populated but which are required to make decent use of the collection cache. For example, to fetch all CustomerCollection objects related to an OrderCollection with order.OrderID as the related field. This method will only create a list of CustomerCollection which have not been populated. This is a method which is called by PerformDependentTraverse() of the OrderCollection so all CustomerCollection objects which reside in the cache are already put in the queue.</summary>
		/// <param name="collectionsQueue">Queue which is filled with EntityCollections.</param>
		/// <param name="requiredQueue">Queue which has to be filled with bool values which indicate whether the required collection should be used for filtering, in case of an empty filter collection.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

	#region Custom Entity code
		/// <summary>This method gets the full set of related entities from this entity. They will be fetched if not fetched yet</summary>
		/// <returns>List of all IEntityCore instances related to this entity transitively.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn=new Dictionary<string, object>();
			toReturn.Add(ParticularSpecificValueEntity.MemberNames.PpmAttributeLookup, _ppmAttributeLookup);
			toReturn.Add(ParticularSpecificValueEntity.MemberNames.Vesparticular, _vesparticular);
			return toReturn;
		}
		
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the user hook and OnInitClassMembersComplete, so
			// both can use injected members.
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty dictionary so lookups by field name never miss a
			// key; a new field needs an entry here too.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpvIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpvUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpvUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpvValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_ppmAttributeLookup, new PropertyChangedEventHandler(OnPpmAttributeLookupPropertyChanged), "PpmAttributeLookup", StaticParticularSpecificValueRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, signalRelatedEntity, "ParticularSpecificValues", resetFKFields, new int[] { (int)ParticularSpecificValueFieldIndex.MlaIdSource } );
			_ppmAttributeLookup = null;
		}

		/// <summary>setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, which avoids tearing down and re-adding
			// the change handler.
			if(_ppmAttributeLookup == relatedEntity)
			{
				return;
			}
			// The old link is removed and its FK field reset before the new entity is attached, so
			// the lookup never holds two parents.
			DesetupSyncPpmAttributeLookup(true, true);
			_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
			PerformSetupSyncRelatedEntity(_ppmAttributeLookup, new PropertyChangedEventHandler(OnPpmAttributeLookupPropertyChanged), "PpmAttributeLookup", StaticParticularSpecificValueRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler which is called when a property is changed on a referenced ppmattributelookup entity.</summary>
		/// <param name="sender">The sender object, which holds the PropertyChanged event</param>
		/// <param name="e">The PropertyChangedEvent data, which holds the propertyname which changed.</param>
		private void OnPpmAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)		
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesparticular</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			// The related-side member name is singular here but plural for the lookup; each must
			// match the name on the other entity.
			PerformDesetupSyncRelatedEntity(_vesparticular, new PropertyChangedEventHandler(OnVesparticularPropertyChanged), "Vesparticular", StaticParticularSpecificValueRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "ParticularSpecificValue", resetFKFields, new int[] { (int)ParticularSpecificValueFieldIndex.PtrId } );
			_vesparticular = null;
		}

		/// <summary>setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			if(_vesparticular == relatedEntity)
			{
				return;
			}
			DesetupSyncVesparticular(true, true);
			_vesparticular = (VesparticularEntity)relatedEntity;
			PerformSetupSyncRelatedEntity(_vesparticular, new PropertyChangedEventHandler(OnVesparticularPropertyChanged), "Vesparticular", StaticParticularSpecificValueRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler which is called when a property is changed on a referenced vesparticular entity.</summary>
		/// <param name="sender">The sender object, which holds the PropertyChanged event</param>
		/// <param name="e">The PropertyChangedEvent data, which holds the propertyname which changed.</param>
		private void OnVesparticularPropertyChanged(object sender, PropertyChangedEventArgs e)		
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ParticularSpecificValueEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are, for merging; otherwise a fresh empty field set
			// is created as for a new row.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			

			OnInitialized();
		}

		#endregion

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ParticularSpecificValueRelations Relations
		{
			get { return new ParticularSpecificValueRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get
			{
				// Index 0 is safe because GetRelationsForField always returns exactly one relation
				// for this name.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParticularSpecificValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vesparticular' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParticularSpecificValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The MlaIdSource property of the Entity ParticularSpecificValue</summary>
		public virtual System.String MlaIdSource
		{
			get { return (System.String)GetValue((int)ParticularSpecificValueFieldIndex.MlaIdSource, true); }
			set	{ SetValue((int)ParticularSpecificValueFieldIndex.MlaIdSource, value); }
		}

		/// <summary>The PpsId property of the Entity ParticularSpecificValue</summary>
		public virtual System.String PpsId
		{
			get { return (System.String)GetValue((int)ParticularSpecificValueFieldIndex.PpsId, true); }
			set	{ SetValue((int)ParticularSpecificValueFieldIndex.PpsId, value); }
		}

		/// <summary>The PpvId property of the Entity ParticularSpecificValue</summary>
		public virtual System.String PpvId
		{
			get { return (System.String)GetValue((int)ParticularSpecificValueFieldIndex.PpvId, true); }
			set	{ SetValue((int)ParticularSpecificValueFieldIndex.PpvId, value); }
		}

		/// <summary>The PpvIsDeleted property of the Entity ParticularSpecificValue</summary>
		public virtual Nullable<System.Boolean> PpvIsDeleted
		{
			// Unlike the other getters this passes false, so a null database value comes back as
			// null instead of a type default.
			get { return (Nullable<System.Boolean>)GetValue((int)ParticularSpecificValueFieldIndex.PpvIsDeleted, false); }
			set	{ SetValue((int)ParticularSpecificValueFieldIndex.PpvIsDeleted, value); }
		}

		/// <summary>The PpvUpdatedBy property of the Entity ParticularSpecificValue</summary>
		public virtual System.String PpvUpdatedBy
		{
			get { return (System.String)GetValue((int)ParticularSpecificValueFieldIndex.PpvUpdatedBy, true); }
			set	{ SetValue((int)ParticularSpecificValueFieldIndex.PpvUpdatedBy, value); }
		}

		/// <summary>The PpvUpdatedOn property of the Entity ParticularSpecificValue</summary>
		public virtual System.DateTime PpvUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ParticularSpecificValueFieldIndex.PpvUpdatedOn, true); }
			set	{ SetValue((int)ParticularSpecificValueFieldIndex.PpvUpdatedOn, value); }
		}

		/// <summary>The PpvValue property of the Entity ParticularSpecificValue</summary>
		public virtual System.String PpvValue
		{
			get { return (System.String)GetValue((int)ParticularSpecificValueFieldIndex.PpvValue, true); }
			set	{ SetValue((int)ParticularSpecificValueFieldIndex.PpvValue, value); }
		}

		/// <summary>The PtrId property of the Entity ParticularSpecificValue</summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)ParticularSpecificValueFieldIndex.PtrId, true); }
			set	{ SetValue((int)ParticularSpecificValueFieldIndex.PtrId, value); }
		}

		/// <summary>The Rowguid property of the Entity ParticularSpecificValue</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ParticularSpecificValueFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ParticularSpecificValueFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			set
			{
				// During deserialization the navigator is wired directly, since the other side is
				// not yet ready to be notified.
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ParticularSpecificValues", "PpmAttributeLookup", _ppmAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesparticular(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ParticularSpecificValue", "Vesparticular", _vesparticular, true); 
				}
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Determines whether this entity is a subtype or not.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the "CLASSTYPE" field. If this field is not defined for this entity, the value will always be 0. Base classes will always return 0. SubClasses will return an Int32 value larger than 0. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParticularSpecificValueEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Custom Entity Validation code

		/// <summary>Raised when the validation state of the entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Starts invalid, so IsValidEntity reads false until ValidateThis runs.
		/// </summary>
		bool _isValid = false;

		/// <summary>
		/// IsValidEntity controlled by field level validation and ValidateThis(). 
		/// Fires ValidationChanged when the value changes.
		/// </summary>
		public bool IsValidEntity
		{
			get => this._isValid;
			set
			{
				// The event fires only on an actual change, so repeated validation with the same
				// result raises nothing.
				if (this._isValid != value)
				{
					this._isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}


		/// sets all validation error if validation fails
		public bool ValidateThis()
		{
			// A rule returning null or empty means the field passed; a passing rule does not clear
			// an earlier error on that field.
			foreach (KeyValuePair<string, Func<string>> kvp in _validationRules)
			{
				string result = kvp.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}
			} 
			// Validity is judged from all recorded field errors, not only those found in this
			// pass, so errors set elsewhere also block the save.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}
		#endregion

		#region Auditing
		private void SetAuditFields()
		{
			//Set the updated by and updated dates for Created
			var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only for new rows so later saves keep the original
				// creator and time.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value, so a row saved without a user
						// keeps whatever was set before.
						if (currentUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (currentUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
				}
				// Matching is by name suffix, so any field ending in UpdatedOn, here PpvUpdatedOn,
				// gets local time, not UTC.
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// ByPassAutoAuditing
		/// When False, the DAL sets the audit fields (CreatedBy, CreatedOn, UpdatedBy, UpdatedOn) on save.
		/// When True, the audit fields have to be set manually.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Called from the Save function. Sets the auditing fields unless ByPassAutoAuditing is True, validates the entity
		/// and generates a primary key for new entities when needed.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Auditing runs before validation so required audit fields are filled when the rules
			// check them.
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			var validafter = ValidateThis();
			if (!validafter)
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}
				// Each error goes on its own line; with two field errors the message ends in two
				// newline-prefixed entries.
				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sb}", this);
			}
			if (IsNew)
			{
				{
					// Keys are generated only for a single string primary key that is still null;
					// an empty string counts as set and is left alone.
					if (PrimaryKeyFields.Count == 1)
						if (PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGeneratorService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard key
							// format; if not, the key stays null and the insert relies on the
							// database.
							if (primaryKeyGeneratorService.IsEvraToStandardIdentifier(this))
							{
								string key = primaryKeyGeneratorService.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
				}
			}


		}

		#endregion

		/// <summary>
		/// Lets code outside the entity, such as related-entity checks, record a field error and
		/// notify bound views in one call.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

	}
}
