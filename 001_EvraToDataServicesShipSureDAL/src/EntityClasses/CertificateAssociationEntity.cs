namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml.Serialization;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using EvraTo.DataServices.Shared;
	using Microsoft.Practices.ServiceLocation;
	using System.Linq;


	/// <summary>
	/// Entity class which represents the entity 'CertificateAssociation'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CertificateAssociationEntity : CommonEntityBase
	{
		private CertificateAssociationTypeEntity _certificateAssociationType;
		private VescertmasterEntity _vescertmaster;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name CertificateAssociationType</summary>
			public static readonly string CertificateAssociationType = "CertificateAssociationType";
			/// <summary>Member name Vescertmaster</summary>
			public static readonly string Vescertmaster = "Vescertmaster";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed. </summary>
		static CertificateAssociationEntity()
		{
			// The static dictionaries are built once for each AppDomain, before any instance is
			// created, and they are shared by all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CertificateAssociationEntity():base("CertificateAssociationEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CertificateAssociationEntity(IEntityFields2 fields):base("CertificateAssociationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this CertificateAssociationEntity</param>
		public CertificateAssociationEntity(IValidator validator):base("CertificateAssociationEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="craId">PK value for CertificateAssociation which data should be fetched into this CertificateAssociation object</param>
		public CertificateAssociationEntity(System.String craId):base("CertificateAssociationEntity")
		{
			InitClassEmpty(null, null);
			// Setting CraId only fills the primary key field. No data is fetched by this
			// constructor.
			this.CraId = craId;
		}

		/// <summary> CTor</summary>
		/// <param name="craId">PK value for CertificateAssociation which data should be fetched into this CertificateAssociation object</param>
		/// <param name="validator">The custom validator object for this CertificateAssociationEntity</param>
		public CertificateAssociationEntity(System.String craId, IValidator validator):base("CertificateAssociationEntity")
		{
			InitClassEmpty(validator, null);
			this.CraId = craId;
		}
		/// <summary> Protected CTor for deserialization</summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected CertificateAssociationEntity(SerializationInfo info, StreamingContext context):base(info, context)
		{
			// These values are read here and not in the base class so that a class in an inheritance hierarchy can control how its field values are deserialized (e.g. read into other member variables) 
			// without affecting other classes in the same hierarchy in different ways. IfLLBLGen Pro used a SerializationBinder, it could be used for this purpose but instead it follows 
			// the standard .NET serialization pattern and provides this capability through additional constructors.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization optimization the related entities are not read here, and the
			// base class restores the graph instead. This branch must stay in step with the same
			// test in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_certificateAssociationType = (CertificateAssociationTypeEntity)info.GetValue("_certificateAssociationType", typeof(CertificateAssociationTypeEntity));
				if(_certificateAssociationType!=null)
				{
					// Event subscriptions are not serialized, so the AfterSave handlers on the
					// related entities have to be hooked up again after deserialization.
					_certificateAssociationType.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vescertmaster = (VescertmasterEntity)info.GetValue("_vescertmaster", typeof(VescertmasterEntity));
				if(_vescertmaster!=null)
				{
					_vescertmaster.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// The fix-up runs only after both related references are read, so that field info
				// is restored against the rebuilt graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
	 
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup of the currently set FK related entity.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field is changed directly, the matching related entity is
			// detached and the related side is signalled. The FK value is left untouched because
			// the caller has just set it.
			switch((CertificateAssociationFieldIndex)fieldIndex)
			{
				case CertificateAssociationFieldIndex.CatId:
					DesetupSyncCertificateAssociationType(true, false);
					break;
				case CertificateAssociationFieldIndex.CrtId:
					DesetupSyncVescertmaster(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CertificateAssociationType":
					this.CertificateAssociationType = (CertificateAssociationTypeEntity)entity;
					break;
				case "Vescertmaster":
					this.Vescertmaster = (VescertmasterEntity)entity;
					break;
				default:
					// A property name this entity does not know is passed on to the user hook
					// rather than ignored.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations the entity has for a particular field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations the entity has with other entities for a particular field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CertificateAssociationEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations found for the field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();

			// An unknown field name returns an empty collection rather than throwing.
			switch (fieldName)
			{
				case "CertificateAssociationType":
					toReturn.Add(Relations.CertificateAssociationTypeEntityUsingCatId);
					break;
				case "Vescertmaster":
					toReturn.Add(Relations.VescertmasterEntityUsingCrtId);
					break;
			}

			// __LLBLGENPRO_USER_CODE_REGION_START CertificateAssociationGetRelationsForField
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Checks the OneWay relations in the parameter, if one is set to a value this entity doesn't recognized.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if checked succesfully, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// The count is zero, so this branch never returns true and the check always
					// falls through to the base class.
					if(numberOfOneWayRelations > 0)
					{
						return true;
					}
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets a related entity to this entity, using a specific 'property name to field name' mapping</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">name of the FK field in this entity that should be updated according to the relation of the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CertificateAssociationType":
					SetupSyncCertificateAssociationType(relatedEntity);
					break;
				case "Vescertmaster":
					SetupSyncVescertmaster(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity, using a specific 'property name to field name' mapping</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">name of the FK field in this entity which has to be updated, because the related entity is unset/removed</param>
		/// <param name="signalRelatedEntityManyToOne">true if the PK side needs to signal the FK side or the opposite</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			 {
				case "CertificateAssociationType":
					// The related side has initiated the unset here, so it is not signalled back,
					// which avoids a loop. The FK field is reset because the related entity is
					// gone.
					DesetupSyncCertificateAssociationType(false, true);
					break;
				case "Vescertmaster":
					DesetupSyncVescertmaster(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Checks if any related entities are dependent, but not saved so they would fail on insert of this entity</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no child collections, so nothing depends on it being saved first.
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary> Checks if any related entity is dependent on this entity, but not saved so they would fail on insert</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both related entities sit on the primary key side, so they are returned here to be
			// saved before this row, whose CatId and CrtId depend on their keys.
			if(_certificateAssociationType!=null)
			{
				toReturn.Add(_certificateAssociationType);
			}
			if(_vescertmaster!=null)
			{
				toReturn.Add(_vescertmaster);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all entity collection pointers.</summary>
		/// <returns>A list with entity collections which are situated in this entity. The list contains the entity collection pointers stored on field index.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			
				// Related entities of an entity marked for deletion are written as null, so
				// deserializing it does not bring back links to rows about to be removed.
				info.AddValue("_certificateAssociationType", (!this.MarkedForDeletion?_certificateAssociationType:null));
				info.AddValue("_vescertmaster", (!this.MarkedForDeletion?_vescertmaster:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// The base call runs in both branches. In Fast mode it alone carries the entity's
			// state.
			base.GetObjectData(info, context);
		}
		

		/// <summary> Gets all relations of this entity, needed for perst and query functionality</summary>
		/// <returns>Array with all the relations an CertificateAssociation instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CertificateAssociationRelations().GetAllRelations();
		}

		/// <summary> Retrieves the related entities of type 'CertificateAssociationTypeEntity' using a relation of type 'm:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance which data can be used to construct a query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCertificateAssociationType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate compares against the current CatId. When CatId is null it matches on
			// null, so a fetch built from it returns no type row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CertificateAssociationTypeFields.CatId, null, ComparisonOperator.Equal, this.CatId));
			return bucket;
		}

		/// <summary> Retrieves the related entities of type 'VescertmasterEntity' using a relation of type 'm:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance which data can be used to construct a query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVescertmaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VescertmasterFields.CrtId, null, ComparisonOperator.Equal, this.CrtId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of EntityCollection&lt;CertificateAssociationEntity&gt;</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CertificateAssociationEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collections queue. Used by deserialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if a member entity collection is populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool foundReference = false;
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return foundReference || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue to save the member collections all at once instead of one by one. Used by Save().</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related entity data for the mapping fields represented by the passed in index. Used for field extraction from this entity</summary>
		/// <returns>Related entity or collection found by the relation represented by the index.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CertificateAssociationType", _certificateAssociationType);
			toReturn.Add("Vescertmaster", _vescertmaster);
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CertificateAssociationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are supplied, they are used as they are and no new field set is created.
			// This is how a factory fills an entity with fetched data.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		/// <summary>Initializes the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field name here must match a field of the entity exactly, because lookups by
			// field name in FieldsCustomProperties rely on these keys.
			_fieldsCustomProperties.Add("CatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CraCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CraCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CraDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CraId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CraNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CraUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CraUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _certificateAssociationType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCertificateAssociationType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _certificateAssociationType, new PropertyChangedEventHandler( OnCertificateAssociationTypePropertyChanged ), "CertificateAssociationType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCertificateAssociationRelations.CertificateAssociationTypeEntityUsingCatIdStatic, true, signalRelatedEntity, "CertificateAssociations", resetFKFields, new int[] { (int)CertificateAssociationFieldIndex.CatId } );
			// The reference is cleared after the base call because PerformDesetupSyncRelatedEntity
			// needs the old instance to unhook its handler and signal it.
			_certificateAssociationType = null;
		}

		/// <summary> Sets the sync logic for member _certificateAssociationType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCertificateAssociationType(IEntityCore relatedEntity)
		{
			// The comparison is by reference. Assigning the same instance again is a no-op, while
			// a different instance that holds the same key still triggers a full detach and
			// reattach.
			if(_certificateAssociationType!=relatedEntity)
			{
				// The old entity is detached, with its FK field reset and the old side signalled,
				// before the new one is stored. This keeps the inverse "CertificateAssociations"
				// collection on the old parent from keeping this row.
				DesetupSyncCertificateAssociationType(true, true);
				_certificateAssociationType = (CertificateAssociationTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _certificateAssociationType, new PropertyChangedEventHandler( OnCertificateAssociationTypePropertyChanged ), "CertificateAssociationType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCertificateAssociationRelations.CertificateAssociationTypeEntityUsingCatIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are used to determine if the related entity should be replaced with a fresh instance because the PK value has changed.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCertificateAssociationTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vescertmaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVescertmaster(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vescertmaster, new PropertyChangedEventHandler( OnVescertmasterPropertyChanged ), "Vescertmaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCertificateAssociationRelations.VescertmasterEntityUsingCrtIdStatic, true, signalRelatedEntity, "CertificateAssociations", resetFKFields, new int[] { (int)CertificateAssociationFieldIndex.CrtId } );
			_vescertmaster = null;
		}

		/// <summary> Sets the sync logic for member _vescertmaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVescertmaster(IEntityCore relatedEntity)
		{
			// The comparison is by reference, as for the certificate association type. The old
			// master is detached with its FK reset and signalled before the new one is stored.
			if(_vescertmaster!=relatedEntity)
			{
				DesetupSyncVescertmaster(true, true);
				_vescertmaster = (VescertmasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vescertmaster, new PropertyChangedEventHandler( OnVescertmasterPropertyChanged ), "Vescertmaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCertificateAssociationRelations.VescertmasterEntityUsingCrtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are used to determine if the related entity should be replaced with a fresh instance because the PK value has changed.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVescertmasterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}


		#region Included Code
		/// <summary>Dynamic querying support - Creates the relations this entity has.</summary>
		public static CertificateAssociationRelations Relations { get { return new CertificateAssociationRelations(); } }


		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		
		/// <summary> Retrieves the related entity of type 'CertificateAssociationTypeEntity' which has to be handled in a special way by LLBLGen Pro runtime.</summary>
		/// <returns>
		/// A new PrefetchPathElement2 instance, which should be used to add to related data retrieval (to avoid runtime exceptions).
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathCertificateAssociationType
		{
			get
			{
				// Index [0] assumes that GetRelationsForField returns exactly one relation for
				// "CertificateAssociationType", which its switch does. Renaming the case would
				// make this throw.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CertificateAssociationTypeEntityFactory))),
					(IEntityRelation)GetRelationsForField("CertificateAssociationType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CertificateAssociationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CertificateAssociationTypeEntity, 0, null, null, null, null, "CertificateAssociationType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Retrieves the related entity of type 'VescertmasterEntity' which has to be handled in a special way by LLBLGen Pro runtime.</summary>
		/// <returns>
		/// A new PrefetchPathElement2 instance, which should be used to add to related data retrieval (to avoid runtime exceptions).
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathVescertmaster
		{
			get
			{
				// Index [0] assumes that GetRelationsForField returns exactly one relation for
				// "Vescertmaster", which its switch does.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VescertmasterEntityFactory))),
					(IEntityRelation)GetRelationsForField("Vescertmaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CertificateAssociationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertmasterEntity, 0, null, null, null, null, "Vescertmaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains Hashtables per field name (key) which contain the custom properties for the field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		#endregion
			
		#region Custom Entity code
		/// <summary>Raised when the validation state of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Validity is cached in _isValid and is only refreshed by ValidateThis. Setting it by hand
		/// does not run the rules.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips, so repeating a
				// validation with the same outcome raises no event.
				if (!Equals(_isValid, value))
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty when its field passes. Rules
			// are keyed by field name, so at most one rule applies to each field.
			foreach (KeyValuePair<string, Func<string>> keyValuePair in _validationRules)
			{
				var result = keyValuePair.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are added only here; a rule that now passes does not clear an error
					// recorded on an earlier run.
					SetEntityFieldError(keyValuePair.Key, result, false);
					// Raising PropertyChanged marks the entity as changed, so that it is still
					// picked up by a save and the error shows in data-binding clients.
					OnPropertyChanged(keyValuePair.Key);    // mark as dirty for savability.
				}
			}
			// Validity is judged from every error stored on the entity, not only those found in
			// this pass, so errors set through SetRelatedEntityFieldError also make the entity
			// invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved on every call, so a service locator must be configured
			// before any save reaches this point, or resolution fails and the save is aborted.
			var loginAudit = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// The Created fields are written only while the entity is new, so an update never
				// overwrites who first created the row or when.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps whatever value it
						// already held instead of being set to null.
						if (loginAudit.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = loginAudit.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. CreatedOn and UpdatedOn come
						// from separate calls, so on insert they can differ by a few ticks.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// The Updated fields are stamped on every save, including the first insert. A new
				// row therefore starts with UpdatedBy and UpdatedOn equal to its Created values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (loginAudit.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = loginAudit.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
    
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		///     Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The order matters here. Audit fields are stamped first so that validation sees them
			// filled. Validation runs before key generation so that no key is drawn for a row that
			// is then rejected.
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is set, the caller owns all audit values, including
			// CreatedOn on a new row.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// A failed validation throws, which aborts the save. The message lists every field
			// error that DataErrorInfoErrorsPerField holds at that moment, one per line.
			if (!ValidateThis())
			{
				var message = new StringBuilder();
				// DataErrorInfoErrorsPerField can be null when no error was ever recorded, so the
				// message body may be empty.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var entityFieldError in DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(entityFieldError.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + message, this);
			}

			// A key is generated only for a new entity with a single string primary key that is
			// still null. A key the caller has already set is never replaced.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
						  var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						  // The generator decides per entity whether the standard identifier
						  // scheme applies. When it does not, CraId stays null and the insert goes
						  // ahead with no key from this code.
						  if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						  {
							var newId = primaryKeyGenerator.GeneratePrimaryKey(this);

						    PrimaryKeyFields[0].CurrentValue = newId;
						  }
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets a caller attach an error for a related entity to this one. The error then blocks
		/// the next save through ValidateThis, and the entity is marked as changed just as a
		/// failing rule would.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#region Class Property Declarations
		/// <summary>Gets / sets the value of the property 'CatId'. </summary>
		/// <summary> Represents the relation to the CertificateAssociationTypeEntity, related to field CertificateAssociation.CatId</summary>
		public virtual System.String CatId
		{
			get { return (System.String)GetValue((int)CertificateAssociationFieldIndex.CatId, true); }
			set	{ SetValue((int)CertificateAssociationFieldIndex.CatId, value); }
		}

		/// <summary>Gets / sets the value of the property 'CraCreatedBy'. </summary>
		public virtual System.String CraCreatedBy
		{
			get { return (System.String)GetValue((int)CertificateAssociationFieldIndex.CraCreatedBy, true); }
			set	{ SetValue((int)CertificateAssociationFieldIndex.CraCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the property 'CraCreatedOn'. </summary>
		public virtual System.Nullable<System.DateTime> CraCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CertificateAssociationFieldIndex.CraCreatedOn, false); }
			set	{ SetValue((int)CertificateAssociationFieldIndex.CraCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the property 'CraDeleted'. </summary>
		public virtual System.Nullable<System.Boolean> CraDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CertificateAssociationFieldIndex.CraDeleted, false); }
			set	{ SetValue((int)CertificateAssociationFieldIndex.CraDeleted, value); }
		}

		/// <summary>Gets / sets the value of the PK property 'CraId'. </summary>
		public virtual System.String CraId
		{
			get { return (System.String)GetValue((int)CertificateAssociationFieldIndex.CraId, true); }
			set	{ SetValue((int)CertificateAssociationFieldIndex.CraId, value); }
		}

		/// <summary>Gets / sets the value of the property 'CraNumber'. </summary>
		public virtual System.String CraNumber
		{
			get { return (System.String)GetValue((int)CertificateAssociationFieldIndex.CraNumber, true); }
			set	{ SetValue((int)CertificateAssociationFieldIndex.CraNumber, value); }
		}

		/// <summary>Gets / sets the value of the property 'CraUpdatedBy'. </summary>
		public virtual System.String CraUpdatedBy
		{
			get { return (System.String)GetValue((int)CertificateAssociationFieldIndex.CraUpdatedBy, true); }
			set	{ SetValue((int)CertificateAssociationFieldIndex.CraUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the property 'CraUpdatedOn'. </summary>
		public virtual System.DateTime CraUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CertificateAssociationFieldIndex.CraUpdatedOn, true); }
			set	{ SetValue((int)CertificateAssociationFieldIndex.CraUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the property 'CrtId'. </summary>
		/// <summary> Represents the relation to the VescertmasterEntity, related to field CertificateAssociation.CrtId</summary>
		public virtual System.String CrtId
		{
			get { return (System.String)GetValue((int)CertificateAssociationFieldIndex.CrtId, true); }
			set	{ SetValue((int)CertificateAssociationFieldIndex.CrtId, value); }
		}

		/// <summary>Gets / sets the value of the property 'Rowguid'. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CertificateAssociationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CertificateAssociationFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CertificateAssociationTypeEntity' which has to be handled in a special way by LLBLGen Pro runtime.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CertificateAssociationTypeEntity CertificateAssociationType
		{
			get	{ return _certificateAssociationType; }
			set
			{
				// During deserialization the sync is set up directly, skipping the navigator logic
				// that would change FK fields or touch the inverse collection while the graph is
				// still half built.
				if(this.IsDeserializing)
				{
					SetupSyncCertificateAssociationType(value);
				}
				else
				{
					// Outside deserialization, assignment goes through the navigator. It updates
					// CatId from the new entity and keeps the parent's "CertificateAssociations"
					// collection in step.
					SetSingleRelatedEntityNavigator(value, "CertificateAssociations", "CertificateAssociationType", _certificateAssociationType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VescertmasterEntity' which has to be handled in a special way by LLBLGen Pro runtime.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VescertmasterEntity Vescertmaster
		{
			get	{ return _vescertmaster; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVescertmaster(value);
				}
				else
				{
					// Outside deserialization, assignment goes through the navigator. It keeps
					// CrtId and the parent's "CertificateAssociations" collection in step.
					SetSingleRelatedEntityNavigator(value, "CertificateAssociations", "Vescertmaster", _vescertmaster, true); 
				}
			}
		}

		/// <summary>Returns the inheritance hierarchy type of this entity, which is none: it is not part of an inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns false, this entity is not a subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the value object with the code of the entity type of this object.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CertificateAssociationEntity; } }
		#endregion

	}
	

}
