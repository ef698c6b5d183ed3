using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.Linq.Expressions;
using System.Data.SqlTypes;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MakerRelation'.<br/><br/></summary>
	[Serializable]
	public class MakerRelationEntity : CommonEntityBase
	{
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PpmmakerEntity _ppmmaker;
		private PpmmakerEntity _ppmmaker1;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static MakerRelationEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public MakerRelationEntity():base("MakerRelationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MakerRelationEntity(IEntityFields2 fields):base("MakerRelationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MakerRelationEntity</param>
		public MakerRelationEntity(IValidator validator):base("MakerRelationEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="relId">PK value for MakerRelation which data should be fetched into this MakerRelation object</param>
		public MakerRelationEntity(System.String relId):base("MakerRelationEntity")
		{
			InitClassEmpty(null, null);
			RelId = relId;
		}

		/// <summary> CTor</summary>
		/// <param name="relId">PK value for MakerRelation which data should be fetched into this MakerRelation object</param>
		/// <param name="validator">The custom validator object for this MakerRelationEntity</param>
		public MakerRelationEntity(System.String relId, IValidator validator):base("MakerRelationEntity")
		{
			InitClassEmpty(validator, null);
			RelId = relId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected MakerRelationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// every entity needs its own validationrule dictionary as they're unique per instance.
			_validationRules = new Dictionary<string, System.Func<String>>();
			
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmmaker = (PpmmakerEntity)info.GetValue("_ppmmaker", typeof(PpmmakerEntity));
				if(_ppmmaker!=null)
				{
					_ppmmaker.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmmaker1 = (PpmmakerEntity)info.GetValue("_ppmmaker1", typeof(PpmmakerEntity));
				if(_ppmmaker1!=null)
				{
					_ppmmaker1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>
		/// Will setup fk fields which are not visible on the this Entity with their old value. Will be called whenever
		/// a field is changed which is part of a PK, which could be the PK field itself or some other field. In effect,
		/// the entity is 'desynced' from its related entities which are depending on the field which is changed. The related
		/// entities should therefore be refetched.
		/// </summary>
		/// <param name="fieldIndex">Index of the field in the fields collection for which to reset the related entities.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((MakerRelationFieldIndex)fieldIndex)
			{
				case MakerRelationFieldIndex.CmpChild:
					DesetupSyncPpmmaker1(true, false);
					break;
				case MakerRelationFieldIndex.CmpParent:
					DesetupSyncPpmmaker(true, false);
					break;
				case MakerRelationFieldIndex.MlaIdRelationType:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "Ppmmaker":
					this.Ppmmaker = (PpmmakerEntity)entity;
					break;
				case "Ppmmaker1":
					this.Ppmmaker1 = (PpmmakerEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Creates a new RelationCollection object with all the relations available which target back to this entity (so with 'not this entity' as FK side)</summary>
		/// <returns>Filled RelationCollection</returns>
		/// <remarks>Be aware that the RelationCollection returned only contains relations, and that those relations have to be manually added to the PrefetchPath in code.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return MakerRelationEntity.GetRelationsForField(fieldName);
		}

#pragma warning disable 1591 // Preventing warnings for undocumented members. It's disabled because this method overrides a base class method.
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					toReturn.Add(MakerRelationEntity.Relations.PpmAttributeLookupEntityUsingMlaIdRelationType);
					break;
				case "Ppmmaker":
					toReturn.Add(MakerRelationEntity.Relations.PpmmakerEntityUsingCmpParent);
					break;
				case "Ppmmaker1":
					toReturn.Add(MakerRelationEntity.Relations.PpmmakerEntityUsingCmpChild);
					break;
			}
			return toReturn;
		}
#pragma warning restore 1591

		/// <summary>Checks if the relation mapped by propertyname is a one way to one relation. If so, it will change the collection found with propertyName to a
		/// RelationCollection so the entity can be used in a EntityQuery (with prefetch for example). </summary>
		/// <param name="propertyName">Name of the property in this entity which has to return the related entity or collection</param>
		/// <returns>True if the relation was found and is indeed a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					if(numberOfOneWayRelations>0)
					{
						return true;
					}
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		/// <param name="fieldName">Name of the field mapped on the member property to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "Ppmmaker":
					SetupSyncPpmmaker(relatedEntity);
					break;
				case "Ppmmaker1":
					SetupSyncPpmmaker1(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property by the entity in the parameter, and its name.</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityName</param>
		/// <param name="fieldName">Name of the field mapped on the member property to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "Ppmmaker":
					DesetupSyncPpmmaker(false, true);
					break;
				case "Ppmmaker1":
					DesetupSyncPpmmaker1(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities depending on this entity and directly related to this entity. </summary>
		/// <returns>List with depending related entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this entity has a direct dependency on, and which are directly related to this entity. These entities have to be saved before this entity can be saved.</summary>
		/// <returns>List with dependent entities, which have to be saved before this entity can be saved</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_ppmmaker!=null)
			{
				toReturn.Add(_ppmmaker);
			}
			if(_ppmmaker1!=null)
			{
				toReturn.Add(_ppmmaker1);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}
		
		/// <summary>Performs the serialization of this instance. Used by the GetObjectData function, which is implemented by sub-classes somewhere in a class hierarchy. </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_ppmmaker", (!this.MarkedForDeletion?_ppmmaker:null));
				info.AddValue("_ppmmaker1", (!this.MarkedForDeletion?_ppmmaker1:null));
			}
			
			base.GetObjectData(info, context);
		}
		
		/// <summary>
		/// Returns all relations of this entity, being all RelationData objects the entity has, regardless of type.
		/// </summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MakerRelationRelations().GetAllRelations();
		}

		/// <summary>Gets the relation infos which represent the relations for the specified entity. </summary>
		/// <remarks>Used by generated code.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, MlaIdRelationType));

			return bucket;
		}
		/// <summary>Gets the relation infos which represent the relations for the specified entity. </summary>
		/// <remarks>Used by generated code.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPpmmaker()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmmakerFields.CmpId, null, ComparisonOperator.Equal, CmpParent));

			return bucket;
		}
		/// <summary>Gets the relation infos which represent the relations for the specified entity. </summary>
		/// <remarks>Used by generated code.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPpmmaker1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmmakerFields.CmpId, null, ComparisonOperator.Equal, CmpChild));

			return bucket;
		}


		/// <summary>Creates the factory instance of the factory of this entity. Is then gracefully cast to the actual type in a method in a derived class.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MakerRelationEntityFactory));
		}
		
		/// <summary>Adds the member collections of this entity (if any of the member entity collections need this) to the collectionsQueue queue, so it can be processed by <see cref="GetFromMemberEntityCollectionsQueue"/> </summary>
		/// <param name="collectionsQueue">The queue to add the entity collections to, which are member of this collection.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from the collectionsQueue queue, and assigns them to the appropriate member collections. Called by base class
		/// in methods like Fetch, Discard etc.</summary>
		/// <param name="collectionsQueue">The queue with member entity collections.</param>
		protected override void GetFromMemberEntityCollectionsQueue (Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue (collectionsQueue);
		}

		/// <summary>Determines whether this entity has filled member entity collections</summary>
		/// <returns>True if it has to process filled member collections, false if not.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return ( false || base.HasPopulatedMemberEntityCollections());
		}
		
		/// <summary>Creates the member entity collections queues with needed collections, depending on the CollectionOnDemand loading setup. This entity only uses
		/// directly referenced entity member collections.</summary>
		/// <param name="collectionsQueue">Queue to add member entity collections into</param>
		/// <param name="requiredQueue">Queue to add bools per member entity collection if it's required or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in a dictionary, with as key the name of the relation property, and as value a IEntity or IEntityCollection
		/// instance. Only available if there are related entities/collections. Used by mainly the designer.</summary>
		/// <returns>Empty dictionary if no related entities/collections are available. Otherwise a dictionary with 1 or more references
		/// to related entities or collections. Key of the dictionary entries is the propertyname</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("Ppmmaker", _ppmmaker);
			toReturn.Add("Ppmmaker1", _ppmmaker1);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the property hashtables. is called from a static CTor</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpChild", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpParent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpRelationId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdRelationType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RelId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will fire an event to the related entity which triggers a behavior in the related entity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", StaticMakerRelationRelations.PpmAttributeLookupEntityUsingMlaIdRelationTypeStatic, true, signalRelatedEntity, "MakerRelations", resetFKFields, new int[] { (int)MakerRelationFieldIndex.MlaIdRelationType } );		
			_ppmAttributeLookup = null;
		}

		/// <summary>setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup==relatedEntity)
			{
				return;
			}
			DesetupSyncPpmAttributeLookup(true, true);
			_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", StaticMakerRelationRelations.PpmAttributeLookupEntityUsingMlaIdRelationTypeStatic, true, new string[0] );
		}
		
		/// <summary>Handles property change notifications from the syncable entity field collection of the entity which was set as a related entity in this entity as _ppmAttributeLookup</summary>
		/// <param name="sender">The sender which raised the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArg"/> instance containing the event data.</param>
		private void OnPpmAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _ppmmaker</summary>
		/// <param name="signalRelatedEntity">If set to true, it will fire an event to the related entity which triggers a behavior in the related entity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmmaker(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmmaker, new PropertyChangedEventHandler( OnPpmmakerPropertyChanged ), "Ppmmaker", StaticMakerRelationRelations.PpmmakerEntityUsingCmpParentStatic, true, signalRelatedEntity, "MakerRelations", resetFKFields, new int[] { (int)MakerRelationFieldIndex.CmpParent } );		
			_ppmmaker = null;
		}

		/// <summary>setups the sync logic for member _ppmmaker</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPpmmaker(IEntityCore relatedEntity)
		{
			if(_ppmmaker==relatedEntity)
			{
				return;
			}
			DesetupSyncPpmmaker(true, true);
			_ppmmaker = (PpmmakerEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _ppmmaker, new PropertyChangedEventHandler( OnPpmmakerPropertyChanged ), "Ppmmaker", StaticMakerRelationRelations.PpmmakerEntityUsingCmpParentStatic, true, new string[0] );
		}
		
		/// <summary>Handles property change notifications from the syncable entity field collection of the entity which was set as a related entity in this entity as _ppmmaker</summary>
		/// <param name="sender">The sender which raised the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArg"/> instance containing the event data.</param>
		private void OnPpmmakerPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _ppmmaker1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will fire an event to the related entity which triggers a behavior in the related entity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmmaker1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmmaker1, new PropertyChangedEventHandler( OnPpmmaker1PropertyChanged ), "Ppmmaker1", StaticMakerRelationRelations.PpmmakerEntityUsingCmpChildStatic, true, signalRelatedEntity, "MakerRelations1", resetFKFields, new int[] { (int)MakerRelationFieldIndex.CmpChild } );		
			_ppmmaker1 = null;
		}

		/// <summary>setups the sync logic for member _ppmmaker1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPpmmaker1(IEntityCore relatedEntity)
		{
			if(_ppmmaker1==relatedEntity)
			{
				return;
			}
			DesetupSyncPpmmaker1(true, true);
			_ppmmaker1 = (PpmmakerEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _ppmmaker1, new PropertyChangedEventHandler( OnPpmmaker1PropertyChanged ), "Ppmmaker1", StaticMakerRelationRelations.PpmmakerEntityUsingCmpChildStatic, true, new string[0] );
		}
		
		/// <summary>Handles property change notifications from the syncable entity field collection of the entity which was set as a related entity in this entity as _ppmmaker1</summary>
		/// <param name="sender">The sender which raised the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArg"/> instance containing the event data.</param>
		private void OnPpmmaker1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		
		
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MakerRelationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();
		
			OnInitialized();
		}


		/// <summary>Gets the relations object which contains al relation objects to related entities through a relation. </summary>
		/// <returns>MakerRelationRelations</returns>
		public static MakerRelationRelations Relations
		{
			get	{ return new MakerRelationRelations(); }
		}
		/// <summary>Returns a dictionary with custom properties for this entity, readable by property name.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a PrefetchPathElement2 instance which represents the members of this entity in a DataRelationship tree</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MakerRelationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		/// <summary>Returns a PrefetchPathElement2 instance which represents the members of this entity in a DataRelationship tree</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmmaker
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmmakerEntityFactory))), (IEntityRelation)GetRelationsForField("Ppmmaker")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MakerRelationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmmakerEntity, 0, null, null, null, null, "Ppmmaker", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		/// <summary>Returns a PrefetchPathElement2 instance which represents the members of this entity in a DataRelationship tree</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmmaker1
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmmakerEntityFactory))), (IEntityRelation)GetRelationsForField("Ppmmaker1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MakerRelationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmmakerEntity, 0, null, null, null, null, "Ppmmaker1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Mainly used by the designer.</remarks>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary> Returns a dictionary with dictionaries which contain custom properties for the fields of this entity, readable by fieldname.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Mainly used by the designer.</remarks>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The CmpChild property of the Entity MakerRelation<br/><br/></summary>
		/// <remarks> Mapped on  table field: "MAKER_RELATION"."CMP_CHILD".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 7.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String CmpChild
		{
			get { return (System.String)GetValue((int)MakerRelationFieldIndex.CmpChild, true); }
			set	{ SetValue((int)MakerRelationFieldIndex.CmpChild, value); }
		}

		/// <summary>The CmpDeleted property of the Entity MakerRelation<br/><br/></summary>
		/// <remarks> Mapped on  table field: "MAKER_RELATION"."CMP_DELETED".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Nullable<System.Boolean> CmpDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)MakerRelationFieldIndex.CmpDeleted, false); }
			set	{ SetValue((int)MakerRelationFieldIndex.CmpDeleted, value); }
		}

		/// <summary>The CmpParent property of the Entity MakerRelation<br/><br/></summary>
		/// <remarks> Mapped on  table field: "MAKER_RELATION"."CMP_PARENT".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 7.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String CmpParent
		{
			get { return (System.String)GetValue((int)MakerRelationFieldIndex.CmpParent, true); }
			set	{ SetValue((int)MakerRelationFieldIndex.CmpParent, value); }
		}

		/// <summary>The CmpRelationId property of the Entity MakerRelation<br/><br/></summary>
		/// <remarks> Mapped on  table field: "MAKER_RELATION"."CMP_RELATION_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String CmpRelationId
		{
			get { return (System.String)GetValue((int)MakerRelationFieldIndex.CmpRelationId, true); }
			set	{ SetValue((int)MakerRelationFieldIndex.CmpRelationId, value); }
		}

		/// <summary>The MlaIdRelationType property of the Entity MakerRelation<br/><br/></summary>
		/// <remarks> Mapped on  table field: "MAKER_RELATION"."MLA_ID_RELATION_TYPE".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 7.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String MlaIdRelationType
		{
			get { return (System.String)GetValue((int)MakerRelationFieldIndex.MlaIdRelationType, true); }
			set	{ SetValue((int)MakerRelationFieldIndex.MlaIdRelationType, value); }
		}

		/// <summary>The RelId property of the Entity MakerRelation<br/><br/></summary>
		/// <remarks> Mapped on  table field: "MAKER_RELATION"."REL_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// </remarks>
		public virtual System.String RelId
		{
			get { return (System.String)GetValue((int)MakerRelationFieldIndex.RelId, true); }
			set	{ SetValue((int)MakerRelationFieldIndex.RelId, value); }
		}

		/// <summary>The Rowguid property of the Entity MakerRelation<br/><br/></summary>
		/// <remarks> Mapped on  table field: "MAKER_RELATION"."ROWGUID".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MakerRelationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MakerRelationFieldIndex.Rowguid, value); }
		}

		/// <summary>The UpdatedBy property of the Entity MakerRelation<br/><br/></summary>
		/// <remarks> Mapped on  table field: "MAKER_RELATION"."UPDATED_BY".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)MakerRelationFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)MakerRelationFieldIndex.UpdatedBy, value); }
		}

		/// <summary>The UpdatedOn property of the Entity MakerRelation<br/><br/></summary>
		/// <remarks> Mapped on  table field: "MAKER_RELATION"."UPDATED_ON".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MakerRelationFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)MakerRelationFieldIndex.UpdatedOn, value); }
		}

		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		/// <remarks>Mapped on target field: "PPM_ATTRIBUTE_LOOKUP"."MLA_ID".<br/></remarks>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			set { if(base.IsDeserializing) { SetupSyncPpmAttributeLookup(value); } else { SetSingleRelatedEntityNavigator(value, "MakerRelations", "PpmAttributeLookup", _ppmAttributeLookup, true); }}
		}

		/// <summary>Gets / sets related entity of type 'PpmmakerEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		/// <remarks>Mapped on target field: "PPMMAKER"."CMP_ID".<br/></remarks>
		[Browsable(false)]
		public virtual PpmmakerEntity Ppmmaker
		{
			get { return _ppmmaker; }
			set { if(base.IsDeserializing) { SetupSyncPpmmaker(value); } else { SetSingleRelatedEntityNavigator(value, "MakerRelations", "Ppmmaker", _ppmmaker, true); }}
		}

		/// <summary>Gets / sets related entity of type 'PpmmakerEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		/// <remarks>Mapped on target field: "PPMMAKER"."CMP_ID".<br/></remarks>
		[Browsable(false)]
		public virtual PpmmakerEntity Ppmmaker1
		{
			get { return _ppmmaker1; }
			set { if(base.IsDeserializing) { SetupSyncPpmmaker1(value); } else { SetSingleRelatedEntityNavigator(value, "MakerRelations1", "Ppmmaker1", _ppmmaker1, true); }}
		}





		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether or not this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary> Gets the type of the entity, so it can be determined compile-time which entity is passed to the InheritanceInfoProvider.</summary>
		/// <remarks>Mainly used by the designer.</remarks>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MakerRelationEntity;}
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets / sets whether this entity passed its validation rules.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if(_isValid == value)
				{
					return;
				}
				_isValid = value;
				if(ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Runs the validation rules of this entity and records the errors per field.</summary>
		/// <returns>True if the entity has no field errors, false otherwise</returns>
		public bool ValidateThis()
		{
			foreach(KeyValuePair<string, System.Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>Fills the created / updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets / sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a primary key for new entities before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> fieldError in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(fieldError.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			if(this.IsNew)
			{
				IEntity2 entity = this;
				if(entity.PrimaryKeyFields.Count == 1)
				{
					if(entity.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(entity.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(entity))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(entity);
								entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets an error on the given field and notifies listeners of the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			public static readonly string Ppmmaker = "Ppmmaker";
			public static readonly string Ppmmaker1 = "Ppmmaker1";
		}

	}
}
