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
	/// <summary>Entity class which represents the entity 'ApsVesselContributionSet'.<br/><br/></summary>
	[Serializable]
	public class ApsVesselContributionSetEntity : CommonEntityBase
	{
		private ApsContributionsSetEntity _apsContributionsSet;
		private ApsVesselDataEntity _apsVesselData;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>
		/// This collection starts empty. Rules must be added to it before ValidateThis has anything
		/// to check.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes static members of the <see cref="ApsVesselContributionSetEntity"/> class.</summary>
		static ApsVesselContributionSetEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>Initializes a new instance of the<see cref="ApsVesselContributionSetEntity"/>class.</summary>
		public ApsVesselContributionSetEntity() : base("ApsVesselContributionSetEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="ApsVesselContributionSetEntity"/> class.</summary>
		/// <param name="fields">Fields of this entity</param>
		public ApsVesselContributionSetEntity(IEntityFields2 fields) : base("ApsVesselContributionSetEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the<see cref="ApsVesselContributionSetEntity"/>class.</summary>
		/// <param name="validator">The custom validator object for this ApsVesselContributionSetEntity</param>
		public ApsVesselContributionSetEntity(IValidator validator) : base("ApsVesselContributionSetEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="ApsVesselContributionSetEntity"/> class.</summary>
		/// <param name="avsId">PK value for ApsVesselContributionSet which data should be fetched into this ApsVesselContributionSet object</param>
		public ApsVesselContributionSetEntity(System.String avsId) : base("ApsVesselContributionSetEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value. This constructor does not fetch the row itself.
			this.AvsId = avsId;
		}

		/// <summary>Initializes a new instance of the <see cref="ApsVesselContributionSetEntity"/> class.</summary>
		/// <param name="avsId">PK value for ApsVesselContributionSet which data should be fetched into this ApsVesselContributionSet object</param>
		/// <param name="validator">The custom validator object for this ApsVesselContributionSetEntity</param>
		public ApsVesselContributionSetEntity(System.String avsId, IValidator validator) : base("ApsVesselContributionSetEntity")
		{
			InitClassEmpty(validator, null);
			this.AvsId = avsId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsVesselContributionSetEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on the serialization constructor path, so the rules
			// dictionary is created again here.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related entities are not written by GetObjectData, so they are not
			// read back. The framework restores them by other means.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apsContributionsSet = (ApsContributionsSetEntity)info.GetValue("_apsContributionsSet", typeof(ApsContributionsSetEntity));
				if(_apsContributionsSet!=null)
				{
					// Hooks the save event again on the restored related entity, because event
					// subscriptions are not carried through serialization.
					_apsContributionsSet.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_apsVesselData = (ApsVesselDataEntity)info.GetValue("_apsVesselData", typeof(ApsVesselDataEntity));
				if(_apsVesselData!=null)
				{
					_apsVesselData.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field of this entity gets changed.</summary>
		/// <param name="fieldIndex">Index of the field which got changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// A change to a foreign key field detaches the in-memory related object, so the
			// navigator cannot point at a different row than the key. The key just set is kept,
			// because resetFKFields is false.
			switch((ApsVesselContributionSetFieldIndex)fieldIndex)
			{
				case ApsVesselContributionSetFieldIndex.AcsId:
					DesetupSyncApsContributionsSet(true, false);
					break;
				case ApsVesselContributionSetFieldIndex.AvdId:
					DesetupSyncApsVesselData(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApsContributionsSet":
					this.ApsContributionsSet = (ApsContributionsSetEntity)entity;
					break;
				case "ApsVesselData":
					this.ApsVesselData = (ApsVesselDataEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has for the field with the name specified. </summary>
		/// <param name="fieldName">Name of the field to retrieve the relations for</param>
		/// <returns>IRelationCollection containing all the relations the entity has for the specified field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturnRelations = new RelationCollection();
			switch(fieldName)
			{
				case "ApsContributionsSet":
					toReturnRelations.Add(Relations.ApsContributionsSetEntityUsingAcsId);
					break;
				case "ApsVesselData":
					toReturnRelations.Add(Relations.ApsVesselDataEntityUsingAvdId);
					break;
			}

			return toReturnRelations;
		}

		/// <summary>CheckOneWayRelations checks if a delete of the object will cause a violation in a user defined relation. Because this is also done
		/// by the persistence storage, it's only necessary for non PK/FK relations which have been defined on user request in the designer. </summary>
		/// <returns>true if there are no conflicts, throws Exception if there are no violations</returns>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count is never raised, so a null property name always defers to the base check.
			int numberOfFoundUserDefinedRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfFoundUserDefinedRelations > 0) ? true : base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity to the IEntity instance passed as value to the fieldname specified</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field where the relatedEntity has to be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsContributionsSet":
					SetupSyncApsContributionsSet(relatedEntity);
					break;
				case "ApsVesselData":
					SetupSyncApsVesselData(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity which current existing reference matches entity and the field name specified.</summary>
		/// <param name="relatedEntity">Entity instance to unset.</param>
		/// <param name="fieldName">Name of the field where the entity should be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to signal the other entity in a m:1 relation to remove the entity from the resultset</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsContributionsSet":
					DesetupSyncApsContributionsSet(false, true);
					break;
				case "ApsVesselData":
					DesetupSyncApsVesselData(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of all entities referenced by this entity (so entities this entity depends on) and are currently in memory.</summary>
		/// <returns>IEntityCollection with the found requested entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of all entities referencing this entity (so entities depending on this entity) and are currently in memory.</summary>
		/// <returns>IEntityCollection with the found requested entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities are returned only when loaded in memory. A null navigator
			// simply adds nothing to the list.
			var toReturn = new List<IEntity2>();
			if(_apsContributionsSet != null)
			{
				toReturn.Add(_apsContributionsSet);
			}
			if(_apsVesselData != null)
			{
				toReturn.Add(_apsVesselData);
			}

			return toReturn;
		}

		/// <summary>Gets a collection of all related entity collection entities currently in memory by this entity, also not-dependent ones</summary>
		/// <returns>IEntityCollection with the found requested entities.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>GetObjectData override which makes sure everything is serialized for this entity, including its relations</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is not serialized once this entity is marked for deletion.
				// After the round trip that navigator comes back null.
				info.AddValue("_apsContributionsSet", (!this.MarkedForDeletion?_apsContributionsSet:null));
				info.AddValue("_apsVesselData", (!this.MarkedForDeletion?_apsVesselData:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity, for (de)serialization purposes</summary>
		/// <returns>List of relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsVesselContributionSetRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ApsContributionsSet'</summary>
		/// <returns>IRelationPredicateBucket instance which contains all required data to fetch the target of the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsContributionsSet()
		{
			var bucket = new RelationPredicateBucket();
			// Builds the filter from the current AcsId value, not from the loaded related object,
			// so it works even when ApsContributionsSet is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsContributionsSetFields.AcsId, null, ComparisonOperator.Equal, this.AcsId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ApsVesselData'</summary>
		/// <returns>IRelationPredicateBucket instance which contains all required data to fetch the target of the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsVesselData()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsVesselDataFields.AvdId, null, ComparisonOperator.Equal, this.AvdId));
			return bucket;
		}


		/// <summary>Creates a new entity factory with runtime type information.<br/><br/>This method is used for deserialization</summary>
		/// <returns>
		/// An IEntityFactory2 instance which is capable of creating a new entity of the same type as the current instance is.
		/// </returns>
		/// <seealso cref="IEntityFactory2"/>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return (EntityFactoryCache2.GetEntityFactory(typeof(ApsVesselContributionSetEntityFactory)));
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections which aren't related</summary>
		/// <returns>
		///     <c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue with collections.</summary>
		/// <param name="collectionsQueue">The collections.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Returns an array with the referenced entity instances of referenced entities (so entities where entity depends on and have to be saved before entity)</summary>
		/// <returns>a dictionary with as key the related referenced entity instance and as value the name of the source entity if available.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Null values are added as well, so the dictionary always has both keys even when
			// nothing is loaded.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsContributionsSet", _apsContributionsSet);
			toReturn.Add("ApsVesselData", _apsVesselData);
			return toReturn;
		}

		/// <summary>This method is called from the constructor of the class. It initializes class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
	
		/// <summary>Setups this instances' Custom Property hashtables, for fields and CustomProperty collections</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The dictionaries are static and shared by all instances. Each field gets its own
			// empty per-field dictionary.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvsCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _apsContributionsSet</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsContributionsSet(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_apsContributionsSet, new PropertyChangedEventHandler( OnApsContributionsSetPropertyChanged ), "ApsContributionsSet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsVesselContributionSetRelations.ApsContributionsSetEntityUsingAcsIdStatic, true, signalRelatedEntity, "ApsVesselContributionSets", resetFKFields, new int[] { (int)ApsVesselContributionSetFieldIndex.AcsId } );
			_apsContributionsSet = null;
		}
		
		/// <summary>setups the sync logic for member _apsContributionsSet</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsContributionsSet(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. Otherwise the old entity is detached
			// first, which also resets AcsId, and then the new one is attached.
			if(_apsContributionsSet!=relatedEntity)
			{		
				DesetupSyncApsContributionsSet(true, true);
				_apsContributionsSet = (ApsContributionsSetEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_apsContributionsSet, new PropertyChangedEventHandler( OnApsContributionsSetPropertyChanged ), "ApsContributionsSet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsVesselContributionSetRelations.ApsContributionsSetEntityUsingAcsIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events on the properties set of the related entity <see cref="ApsContributionsSetEntity"/> and sets the FK fields accordingly</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnApsContributionsSetPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _apsVesselData</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsVesselData(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_apsVesselData, new PropertyChangedEventHandler( OnApsVesselDataPropertyChanged ), "ApsVesselData", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsVesselContributionSetRelations.ApsVesselDataEntityUsingAvdIdStatic, true, signalRelatedEntity, "ApsVesselContributionSets", resetFKFields, new int[] { (int)ApsVesselContributionSetFieldIndex.AvdId } );
			_apsVesselData = null;
		}
		
		/// <summary>setups the sync logic for member _apsVesselData</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsVesselData(IEntityCore relatedEntity)
		{
			// Works the same as for the contributions set, with AvdId as the foreign key field
			// that is reset on detach.
			if(_apsVesselData!=relatedEntity)
			{		
				DesetupSyncApsVesselData(true, true);
				_apsVesselData = (ApsVesselDataEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_apsVesselData, new PropertyChangedEventHandler( OnApsVesselDataPropertyChanged ), "ApsVesselData", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsVesselContributionSetRelations.ApsVesselDataEntityUsingAvdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events on the properties set of the related entity <see cref="ApsVesselDataEntity"/> and sets the FK fields accordingly</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnApsVesselDataPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}


		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this ApsVesselContributionSetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are. Only when they are null is a fresh field set
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Custom Property Hashtables Setup

		/// <summary>Gets an instance to a ApsVesselContributionSetRelations relations object, which is an instance of a relations collection.</summary>
		public static ApsVesselContributionSetRelations Relations
		{
			// Every read returns a new relations object, so callers cannot share changes through
			// it.
			get	{ return new ApsVesselContributionSetRelations(); }
		}

		/// <summary> Gets the custom properties hashtable per field</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Returns a prefetch path element which can be used by a IPrefetchPath object to Prefetch the related entities to this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathApsContributionsSet
		{
			get
			{
				// Index 0 is safe here because GetRelationsForField always adds exactly one
				// relation for this name.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionsSetEntityFactory))), (IEntityRelation)GetRelationsForField("ApsContributionsSet")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselContributionSetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionsSetEntity, 0, null, null, null, null, "ApsContributionsSet", RelationType.ManyToOne);
			}
		}
		/// <summary>Returns a prefetch path element which can be used by a IPrefetchPath object to Prefetch the related entities to this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathApsVesselData
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsVesselDataEntityFactory))), (IEntityRelation)GetRelationsForField("ApsVesselData")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselContributionSetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselDataEntity, 0, null, null, null, null, "ApsVesselData", RelationType.ManyToOne);
			}
		}

		#endregion
		
		#region Custom Properties
		/// <summary> Gets the custom properties hashtable for fields</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get {return CustomProperties;}
		}
		
		/// <summary> Gets the custom properties hashtable per field</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		/// <summary> Gets the custom properties hashtable per field</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		#endregion
		
		#region Field Properties

		/// <summary> Gets / sets the value of the entity field AcsId<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsVesselContributionSet"."AcsId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 127.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AcsId
		{
			get { return (System.String)GetValue((int)ApsVesselContributionSetFieldIndex.AcsId, true); }
			set { SetValue((int)ApsVesselContributionSetFieldIndex.AcsId, value); }
		}

		/// <summary> Gets / sets the value of the entity field AvdId<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsVesselContributionSet"."AvdId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 127.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AvdId
		{
			get { return (System.String)GetValue((int)ApsVesselContributionSetFieldIndex.AvdId, true); }
			set { SetValue((int)ApsVesselContributionSetFieldIndex.AvdId, value); }
		}

		/// <summary> Gets / sets the value of the entity field AvsActive<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsVesselContributionSet"."AvsActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean AvsActive
		{
			get { return (System.Boolean)GetValue((int)ApsVesselContributionSetFieldIndex.AvsActive, true); }
			set { SetValue((int)ApsVesselContributionSetFieldIndex.AvsActive, value); }
		}

		/// <summary> Gets / sets the value of the entity field AvsCancelled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsVesselContributionSet"."AvsCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean AvsCancelled
		{
			get { return (System.Boolean)GetValue((int)ApsVesselContributionSetFieldIndex.AvsCancelled, true); }
			set { SetValue((int)ApsVesselContributionSetFieldIndex.AvsCancelled, value); }
		}

		/// <summary> Gets / sets the value of the entity field AvsId<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsVesselContributionSet"."AvsId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 127.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, true, false</remarks>
		public virtual System.String AvsId
		{
			get { return (System.String)GetValue((int)ApsVesselContributionSetFieldIndex.AvsId, true); }
			set { SetValue((int)ApsVesselContributionSetFieldIndex.AvsId, value); }
		}

		/// <summary> Gets / sets the value of the entity field AvsUpdatedBy<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsVesselContributionSet"."AvsUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AvsUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsVesselContributionSetFieldIndex.AvsUpdatedBy, true); }
			set { SetValue((int)ApsVesselContributionSetFieldIndex.AvsUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the entity field AvsUpdatedOn<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsVesselContributionSet"."AvsUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime AvsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsVesselContributionSetFieldIndex.AvsUpdatedOn, true); }
			set { SetValue((int)ApsVesselContributionSetFieldIndex.AvsUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the entity field Rowguid<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsVesselContributionSet"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsVesselContributionSetFieldIndex.Rowguid, true); }
			set { SetValue((int)ApsVesselContributionSetFieldIndex.Rowguid, value); }
		}
		#endregion
		
		#region Navigator Properties

				/// <summary>Gets / sets related entity of type 'ApsContributionsSetEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ApsContributionsSetEntity ApsContributionsSet
		{
			get
			{
				return _apsContributionsSet;
			}
			set
			{
				// During deserialization the sync is set up directly. This skips the navigator
				// logic that would otherwise try to change the related entity's
				// "ApsVesselContributionSets" collection while the graph is still only partly
				// rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncApsContributionsSet(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsVesselContributionSets", "ApsContributionsSet", _apsContributionsSet, true);
				}
			}
		}

				/// <summary>Gets / sets related entity of type 'ApsVesselDataEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ApsVesselDataEntity ApsVesselData
		{
			get
			{
				return _apsVesselData;
			}
			set
			{
				// Uses the direct sync path while deserializing, as for ApsContributionsSet.
				if(this.IsDeserializing)
				{
					SetupSyncApsVesselData(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsVesselContributionSets", "ApsVesselData", _apsVesselData, true);
				}
			}
		}
		#endregion
		
		/// <summary>The InheritanceHierarchyType for this entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary>Returns true if this instance is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		/// <summary>Returns the LLBLGenPro entity type as an enum value. Is not marked with any attributes so serialization is taken care of elsewhere.</summary>
		[Browsable(false), XmlIgnore]
		protected override Int32 LLBLGenProEntityTypeValue { get { return (Int32)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselContributionSetEntity; } }

		/// <summary>Performs the initialization of this instance. Will always be called before the constructor logic</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Event which is triggered when the validation status for this entity changes</summary>
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change of state. Validating repeatedly with the
				// same outcome raises nothing.
				if (_isValid == value) return;

				_isValid = value;

				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Runs every registered rule. A rule returns null or an empty string when it passes, and a
		/// message when it fails. Each message is stored as an error on the field named by the
		/// rule's key.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
				var msg = kvp.Value();
				if (!string.IsNullOrEmpty(msg))
				{
					// Errors are only added here, never removed. A rule that now passes does not
					// clear an error it set on an earlier call.
					SetEntityFieldError(kvp.Key, msg, false);
					// Raises a change notification so bound views pick up the new error text for
					// that field.
					OnPropertyChanged(kvp.Key);
				}
			}

			// Validity is judged from all recorded field errors, not only those found in this
			// pass. An error set earlier, for example through SetRelatedEntityFieldError, also
			// makes the entity invalid until it is cleared.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit columns by name suffix, not by fixed field index, so the same code works
		/// for any entity. On this entity only AvsUpdatedBy and AvsUpdatedOn match. The CreatedBy
		/// and CreatedOn branches find no field here.
		/// </summary>
		private void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var field in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field's current value untouched rather than
						// writing null into a non-nullable column.
						if (userService.GetCurrentUser().UserId != null)
							this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}

					if (field.EndsWith("CreatedOn"))
					{
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (field.EndsWith("UpdatedOn"))
				{
					// The time is local, from DateTime.Now. AvsUpdatedOn is a SmallDateTime
					// column, so the stored value is rounded to the minute.
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing lets a caller keep audit values it set itself. Without it
			// every save overwrites them.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit stamp, so rules see the new UpdatedBy and UpdatedOn
			// values. Any failure throws and aborts the save, and the primary key generation below
			// never runs for an invalid entity.
			if (!ValidateThis())
			{
				var builder = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						builder.Append(Environment.NewLine);
						builder.Append(error.Value);
					}
				}
				
				// The message lists every stored field error, one per line.
				throw new ORMEntityValidationException(@"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + builder, this);
			}

			//Handling of setting PK Value
			
			if (this.IsNew)
			{
				//We only handle single Primary Keys of type string.
				//Also we are handling null columns, we don't handle set columns.

				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A key is generated only when the single string key is still null. A key
						// set by the caller, including through the string constructor, is left as
						// it is and never overwritten.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes ahead without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string PkValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = PkValue;
							}
						}
					}

				}
			}
		}

		/// <summary>
		/// Lets code outside this entity, such as checks on related data, record a field error.
		/// That error then counts in ValidateThis's validity result.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Contains the names of the related entities as they are named in the relationship definition from this entity</summary>
		public static class MemberNames
		{
			/// <summary>Member name ApsContributionsSet</summary>
			public static readonly string ApsContributionsSet = "ApsContributionsSet";
			/// <summary>Member name ApsVesselData</summary>
			public static readonly string ApsVesselData = "ApsVesselData";
		}
	}
}
