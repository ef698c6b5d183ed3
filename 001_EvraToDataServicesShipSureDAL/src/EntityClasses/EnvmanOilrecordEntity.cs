using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EnvmanOilrecord'.<br/><br/></summary>
	[Serializable]
	public class EnvmanOilrecordEntity : CommonEntityBase
	{
		private EnvmanOilheaderEntity _envmanOilheader;
		private EnvmanOilitmEntity _envmanOilitm, _envmanOilitm1;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Statics
		static EnvmanOilrecordEntity()
		{
			// The per-field dictionaries are built once per type. Every instance shares them
			// through FieldsCustomProperties.
			SetupCustomPropertyHashtables();
		}
		#endregion

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="EnvmanOilrecordEntity"/> class.</summary>
		public EnvmanOilrecordEntity() : base("EnvmanOilrecordEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="EnvmanOilrecordEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EnvmanOilrecordEntity(IEntityFields2 fields) : base("EnvmanOilrecordEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary>Initializes a new instance of the <see cref="EnvmanOilrecordEntity"/> class.</summary>
		/// <param name="validator">The validator object for this EnvmanOilrecordEntity which will be used for validating the entity.</param>
		public EnvmanOilrecordEntity(IValidator validator) : base("EnvmanOilrecordEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="EnvmanOilrecordEntity"/> class.</summary>
		/// <param name="enrId">PK value for EnvmanOilrecord which data should be fetched into this EnvmanOilrecord object</param>
		public EnvmanOilrecordEntity(System.String enrId) : base("EnvmanOilrecordEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value. Nothing is fetched here.
			this.EnrId = enrId;
		}

		/// <summary>Initializes a new instance of the <see cref="EnvmanOilrecordEntity"/> class.</summary>
		/// <param name="enrId">PK value for EnvmanOilrecord which data should be fetched into this EnvmanOilrecord object</param>
		/// <param name="validator">The custom validator object for this EnvmanOilrecordEntity</param>
		public EnvmanOilrecordEntity(System.String enrId, IValidator validator) : base("EnvmanOilrecordEntity")
		{
			InitClassEmpty(validator, null);
			this.EnrId = enrId;
		}

		/// <summary>Protected constructor, for binary deserialization</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected EnvmanOilrecordEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

			// Related entities are written to the stream only when the optimization is not Fast.
			// This check must stay in step with the same check in GetObjectData, or reads and
			// writes will use different keys.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_envmanOilheader = (EnvmanOilheaderEntity)info.GetValue("_envmanOilheader", typeof(EnvmanOilheaderEntity));
				if(_envmanOilheader!=null)
				{
					// Hooks AfterSave on each restored related entity, so this entity is notified
					// when that related entity is saved.
					_envmanOilheader.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_envmanOilitm = (EnvmanOilitmEntity)info.GetValue("_envmanOilitm", typeof(EnvmanOilitmEntity));
				if(_envmanOilitm!=null)
				{
					_envmanOilitm.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_envmanOilitm1 = (EnvmanOilitmEntity)info.GetValue("_envmanOilitm1", typeof(EnvmanOilitmEntity));
				if(_envmanOilitm1!=null)
				{
					_envmanOilitm1.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Runs only after all three navigators are restored, so the fixup sees the
				// complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs a desync setup of the fk fields for the specified field by index. Called from SetRelatedEntity, PerformFieldChange</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to an FK field detaches the navigator that points through it: EnhId goes
			// with EnvmanOilheader, EnoId with EnvmanOilitm1, and EnoParentId with EnvmanOilitm.
			// Keep this mapping consistent with the relations used in the Desetup methods.
			switch((EnvmanOilrecordFieldIndex)fieldIndex)
			{
				case EnvmanOilrecordFieldIndex.EnhId:
					// Passes signalRelatedEntity true and resetFKFields false. The other side is
					// told to drop this entity, but the FK value the caller just set is kept.
					DesetupSyncEnvmanOilheader(true, false);
					break;
				case EnvmanOilrecordFieldIndex.EnoId:
					DesetupSyncEnvmanOilitm1(true, false);
					break;
				case EnvmanOilrecordFieldIndex.EnoParentId:
					DesetupSyncEnvmanOilitm(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EnvmanOilheader":
					this.EnvmanOilheader = (EnvmanOilheaderEntity)entity;
					break;
				case "EnvmanOilitm":
					this.EnvmanOilitm = (EnvmanOilitmEntity)entity;
					break;
				case "EnvmanOilitm1":
					this.EnvmanOilitm1 = (EnvmanOilitmEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field represented by the fieldname</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the RelationCollection with all relations the entity has for the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets all relations of this entity, with the target entity mentioned in the relation</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations for this field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EnvmanOilheader":
					toReturn.Add(Relations.EnvmanOilheaderEntityUsingEnhId);
					break;
				case "EnvmanOilitm":
					toReturn.Add(Relations.EnvmanOilitmEntityUsingEnoParentId);
					break;
				case "EnvmanOilitm1":
					toReturn.Add(Relations.EnvmanOilitmEntityUsingEnoId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it 
		/// will check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation is a single sided relation, null if there are no relations and false if the relation isn't a single
		/// sided relation. In case of propertyname null, it returns true as soon as it finds a single-sided relation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no single-sided relations, so the null case reduces to the base
			// answer.
			var toReturn = 0;
			switch(propertyName)
			{
				case null:
					return ((toReturn  > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property to the entity specified. For example, if the related entity is a 'FatherEntity' then if propertyName = 'Father'
		/// then this method will set the Father property of this entity to entity, otherwise it will set the MotherEntity property of this entity.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EnvmanOilheader":
					SetupSyncEnvmanOilheader(relatedEntity);
					break;
				case "EnvmanOilitm":
					SetupSyncEnvmanOilitm(relatedEntity);
					break;
				case "EnvmanOilitm1":
					SetupSyncEnvmanOilitm1(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EnvmanOilheader":
					DesetupSyncEnvmanOilheader(false, true);
					break;
				case "EnvmanOilitm":
					DesetupSyncEnvmanOilitm(false, true);
					break;
				case "EnvmanOilitm1":
					DesetupSyncEnvmanOilitm1(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references made by this entity, so all entities this entity instance depends on. This set is used
		/// during a recursive delete</summary>
		/// <returns>List with IEntity2 instances which are the target of an FK from this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Returns an empty list because this entity holds no references that a recursive
			// delete has to follow first.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a kind of copy of DependentRelatedEntities + all entity instances related to this entity through a m:n relation. These objects
		/// are in purpose hand-made to facilitate recursive deletion.</summary>
		/// <returns>List with entities this entity has a relation with, which are responsible for a cascaded delete of this entity, including
		/// data stored in m:n target tables.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only navigators that are currently loaded are listed. A null navigator is skipped,
			// even if its FK field holds a value.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_envmanOilheader!=null)
			{
				toReturn.Add(_envmanOilheader);
			}
			if(_envmanOilitm!=null)
			{
				toReturn.Add(_envmanOilitm);
			}
			if(_envmanOilitm1!=null)
			{
				toReturn.Add(_envmanOilitm1);
			}

			return toReturn;
		}

		/// <summary>Gets a list with all the EntityCollection member variables of this entity object. It only collects member
		/// variables which have no relation to the relation classes with 1:n relations, so the member variables returned are the collections
		/// with an m:n or a m:1 relation, where this entity is the target.</summary>
		/// <returns>List with EntityCollection member variables.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Empty, because this entity has no collection members.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Serializes this entity. Unless fast serialization is used, the related entities are stored in the serialization info
		/// (as null when the entity is marked for deletion) before the base data is written.</summary>
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The streaming context</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security","CA2123:OverrideLinkDemandsShouldBeIdenticalToBase")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security","CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null for its related entities, so the
				// deleted entity does not carry them along in the stream.
				info.AddValue("_envmanOilheader", (!this.MarkedForDeletion?_envmanOilheader:null));
				info.AddValue("_envmanOilitm", (!this.MarkedForDeletion?_envmanOilitm:null));
				info.AddValue("_envmanOilitm1", (!this.MarkedForDeletion?_envmanOilitm1:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all <see cref="IEntityRelation"/> implementations which define relations which are typed as being part of a collection
		/// of relations: many-to-one and many-to-many relations. Used by batch delete/update methods to be able to update own relation fields, if
		/// necessary, when the targets of the relations are deleted/updated.</summary>
		/// <returns>A list of <see cref="IEntityRelation"/> with all relations this type can have with other entities.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EnvmanOilrecordRelations().GetAllRelations();
		}

		/// <summary>Creates the <see cref="IRelationPredicateBucket"/> object for the related entity which is related to this entity through the relation
		/// with the same name as the 'fieldName' string specified. Required for prefetch path fetching. Uses class EnvmanOilrecordRelations to
		/// create the bucket.</summary>
		/// <remarks>The related entity has to have the properties of the filterable fields set if they are set in this entity. This is used
		/// for the prefetch path feature</remarks>
		/// <returns>IRelationPredicateBucket with the filter conditions to use for an entity collection which is related
		/// to this entity in a n:1 or 1:1 relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanOilheader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// With EnhId null, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanOilheaderFields.EnhId, null, ComparisonOperator.Equal, this.EnhId));
			return bucket;
		}
		/// <summary>Creates the <see cref="IRelationPredicateBucket"/> object for the related entity which is related to this entity through the relation
		/// with the same name as the 'fieldName' string specified. Required for prefetch path fetching. Uses class EnvmanOilrecordRelations to
		/// create the bucket.</summary>
		/// <remarks>The related entity has to have the properties of the filterable fields set if they are set in this entity. This is used
		/// for the prefetch path feature</remarks>
		/// <returns>IRelationPredicateBucket with the filter conditions to use for an entity collection which is related
		/// to this entity in a n:1 or 1:1 relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanOilitm()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// EnvmanOilitm is matched through EnoParentId, while EnvmanOilitm1 below is matched
			// through EnoId. Both target EnvmanOilitm's EnoId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanOilitmFields.EnoId, null, ComparisonOperator.Equal, this.EnoParentId));
			return bucket;
		}
		/// <summary>Creates the <see cref="IRelationPredicateBucket"/> object for the related entity which is related to this entity through the relation
		/// with the same name as the 'fieldName' string specified. Required for prefetch path fetching. Uses class EnvmanOilrecordRelations to
		/// create the bucket.</summary>
		/// <remarks>The related entity has to have the properties of the filterable fields set if they are set in this entity. This is used
		/// for the prefetch path feature</remarks>
		/// <returns>IRelationPredicateBucket with the filter conditions to use for an entity collection which is related
		/// to this entity in a n:1 or 1:1 relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanOilitm1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanOilitmFields.EnoId, null, ComparisonOperator.Equal, this.EnoId));
			return bucket;
		}



		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EnvmanOilrecordEntityFactory));
		}
		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a dictionary with all the FK- and related entities as the values mapped to the name of the navigator for that direction as the key.</summary>
		/// <returns>Dictionary with all the related data of this entity, its FK's and its related entities</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Null navigators are still added under their names, so the dictionary always has
			// these three keys.
			toReturn.Add("EnvmanOilheader", _envmanOilheader);
			toReturn.Add("EnvmanOilitm", _envmanOilitm);
			toReturn.Add("EnvmanOilitm1", _envmanOilitm1);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			// Each field gets its own empty dictionary. The keys must match the field names
			// exactly, and a duplicate Add would throw inside the static constructor.
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnoId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnoParentId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnrId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnrInitialQuantity", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnrQuantity", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnrResponse", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnrSelected", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnrUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnrUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary>Removes the sync logic for member _envmanOilheader</summary>
		/// <param name="signalRelatedEntity">if set to true it will remove the current sync logic and will signal the related entity to do the same, otherwise it will only remove the current sync logic</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanOilheader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _envmanOilheader, new PropertyChangedEventHandler( OnEnvmanOilheaderPropertyChanged ), "EnvmanOilheader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilrecordRelations.EnvmanOilheaderEntityUsingEnhIdStatic, true, signalRelatedEntity, "EnvmanOilrecords", resetFKFields, new int[] { (int)EnvmanOilrecordFieldIndex.EnhId } );		
			// The field is cleared only after the base call, which still needs the old instance to
			// unhook its handler.
			_envmanOilheader = null;
		}
		
		/// <summary>setups the sync logic for member _envmanOilheader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanOilheader(IEntityCore relatedEntity)
		{
			// This is a reference comparison. Assigning the same instance again is a no-op, so the
			// entity is not detached and re-attached.
			if(_envmanOilheader!=relatedEntity)
			{		
				// The old related entity is detached first, signalling its side and resetting
				// EnhId. Only then is the new one attached. With null passed in, the navigator
				// ends up cleared and the FK reset.
				DesetupSyncEnvmanOilheader(true, true);
				_envmanOilheader = (EnvmanOilheaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _envmanOilheader, new PropertyChangedEventHandler( OnEnvmanOilheaderPropertyChanged ), "EnvmanOilheader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilrecordRelations.EnvmanOilheaderEntityUsingEnhIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from Entities that this entity has a relationship with. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnEnvmanOilheaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
	
		}
		/// <summary>Removes the sync logic for member _envmanOilitm</summary>
		/// <param name="signalRelatedEntity">if set to true it will remove the current sync logic and will signal the related entity to do the same, otherwise it will only remove the current sync logic</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanOilitm(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _envmanOilitm, new PropertyChangedEventHandler( OnEnvmanOilitmPropertyChanged ), "EnvmanOilitm", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilrecordRelations.EnvmanOilitmEntityUsingEnoParentIdStatic, true, signalRelatedEntity, "EnvmanOilrecords", resetFKFields, new int[] { (int)EnvmanOilrecordFieldIndex.EnoParentId } );		
			_envmanOilitm = null;
		}
		
		/// <summary>setups the sync logic for member _envmanOilitm</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanOilitm(IEntityCore relatedEntity)
		{
			if(_envmanOilitm!=relatedEntity)
			{		
				DesetupSyncEnvmanOilitm(true, true);
				_envmanOilitm = (EnvmanOilitmEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _envmanOilitm, new PropertyChangedEventHandler( OnEnvmanOilitmPropertyChanged ), "EnvmanOilitm", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilrecordRelations.EnvmanOilitmEntityUsingEnoParentIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from Entities that this entity has a relationship with. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnEnvmanOilitmPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
	
		}
		/// <summary>Removes the sync logic for member _envmanOilitm1</summary>
		/// <param name="signalRelatedEntity">if set to true it will remove the current sync logic and will signal the related entity to do the same, otherwise it will only remove the current sync logic</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanOilitm1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Uses the "EnvmanOilrecords1" side name and the EnoId field index, unlike
			// DesetupSyncEnvmanOilitm, which uses "EnvmanOilrecords" and EnoParentId.
			base.PerformDesetupSyncRelatedEntity( _envmanOilitm1, new PropertyChangedEventHandler( OnEnvmanOilitm1PropertyChanged ), "EnvmanOilitm1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilrecordRelations.EnvmanOilitmEntityUsingEnoIdStatic, true, signalRelatedEntity, "EnvmanOilrecords1", resetFKFields, new int[] { (int)EnvmanOilrecordFieldIndex.EnoId } );		
			_envmanOilitm1 = null;
		}
		
		/// <summary>setups the sync logic for member _envmanOilitm1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanOilitm1(IEntityCore relatedEntity)
		{
			if(_envmanOilitm1!=relatedEntity)
			{		
				DesetupSyncEnvmanOilitm1(true, true);
				_envmanOilitm1 = (EnvmanOilitmEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _envmanOilitm1, new PropertyChangedEventHandler( OnEnvmanOilitm1PropertyChanged ), "EnvmanOilitm1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilrecordRelations.EnvmanOilitmEntityUsingEnoIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from Entities that this entity has a relationship with. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnEnvmanOilitm1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
	
		}
		


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so the hook can use injected
			// members.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EnvmanOilrecordEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed in, a fresh field set is created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END	

			OnInitialized();
		}

		/// <summary>Gets the relations object having all possible relations a EnvmanOilrecordEntity instance has.</summary>
		public static EnvmanOilrecordRelations Relations
		{
			// A new relations object is created on every access.
			get	{ return new EnvmanOilrecordRelations(); }
		}

		/// <summary>Gets the hashtable with custom properties for the TypeDefinition this entity is related to. The returned hashtable is of format &lt;string, string&gt; (Name, Value)</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets a prefetch path element, containing the relations to walk, the type of the entities to fetch and which subpaths have to be followed recursively, if the type of entity isn't a leaf type.</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanOilheader
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for this name.
			// An unknown name returns an empty collection and would throw here.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanOilheaderEntityFactory))),(IEntityRelation)GetRelationsForField("EnvmanOilheader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilrecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilheaderEntity, 0, null, null, null, null, "EnvmanOilheader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element, containing the relations to walk, the type of the entities to fetch and which subpaths have to be followed recursively, if the type of entity isn't a leaf type.</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanOilitm
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanOilitmEntityFactory))),(IEntityRelation)GetRelationsForField("EnvmanOilitm")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilrecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilitmEntity, 0, null, null, null, null, "EnvmanOilitm", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element, containing the relations to walk, the type of the entities to fetch and which subpaths have to be followed recursively, if the type of entity isn't a leaf type.</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanOilitm1
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanOilitmEntityFactory))),(IEntityRelation)GetRelationsForField("EnvmanOilitm1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilrecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilitmEntity, 0, null, null, null, null, "EnvmanOilitm1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns the full name for this entity, which is important for the DAO to find back persistence info for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the hashtable with per-field custom properties. The returned hashtable is of format &lt;string, Dictionary&lt;string, string&gt;&gt; (FieldName, Custom properties of that field)</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the per-field custom properties of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The EnhId property of the Entity EnvmanOilrecord</summary>
		public virtual System.String EnhId
		{
			get { return (System.String)GetValue((int)EnvmanOilrecordFieldIndex.EnhId, true); }
			set	{ SetValue((int)EnvmanOilrecordFieldIndex.EnhId, value); }
		}

		/// <summary>The EnoId property of the Entity EnvmanOilrecord</summary>
		public virtual System.String EnoId
		{
			get { return (System.String)GetValue((int)EnvmanOilrecordFieldIndex.EnoId, true); }
			set	{ SetValue((int)EnvmanOilrecordFieldIndex.EnoId, value); }
		}

		/// <summary>The EnoParentId property of the Entity EnvmanOilrecord</summary>
		public virtual System.String EnoParentId
		{
			get { return (System.String)GetValue((int)EnvmanOilrecordFieldIndex.EnoParentId, true); }
			set	{ SetValue((int)EnvmanOilrecordFieldIndex.EnoParentId, value); }
		}

		/// <summary>The EnrId property of the Entity EnvmanOilrecord</summary>
		public virtual System.String EnrId
		{
			get { return (System.String)GetValue((int)EnvmanOilrecordFieldIndex.EnrId, true); }
			set	{ SetValue((int)EnvmanOilrecordFieldIndex.EnrId, value); }
		}

		/// <summary>The EnrInitialQuantity property of the Entity EnvmanOilrecord</summary>
		public virtual Nullable<System.Decimal> EnrInitialQuantity
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanOilrecordFieldIndex.EnrInitialQuantity, false); }
			set	{ SetValue((int)EnvmanOilrecordFieldIndex.EnrInitialQuantity, value); }
		}

		/// <summary>The EnrQuantity property of the Entity EnvmanOilrecord</summary>
		public virtual Nullable<System.Decimal> EnrQuantity
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanOilrecordFieldIndex.EnrQuantity, false); }
			set	{ SetValue((int)EnvmanOilrecordFieldIndex.EnrQuantity, value); }
		}

		/// <summary>The EnrResponse property of the Entity EnvmanOilrecord</summary>
		public virtual System.String EnrResponse
		{
			get { return (System.String)GetValue((int)EnvmanOilrecordFieldIndex.EnrResponse, true); }
			set	{ SetValue((int)EnvmanOilrecordFieldIndex.EnrResponse, value); }
		}

		/// <summary>The EnrSelected property of the Entity EnvmanOilrecord</summary>
		public virtual Nullable<System.Boolean> EnrSelected
		{
			get { return (Nullable<System.Boolean>)GetValue((int)EnvmanOilrecordFieldIndex.EnrSelected, false); }
			set	{ SetValue((int)EnvmanOilrecordFieldIndex.EnrSelected, value); }
		}

		/// <summary>The EnrUpdatedBy property of the Entity EnvmanOilrecord</summary>
		public virtual System.String EnrUpdatedBy
		{
			get { return (System.String)GetValue((int)EnvmanOilrecordFieldIndex.EnrUpdatedBy, true); }
			set	{ SetValue((int)EnvmanOilrecordFieldIndex.EnrUpdatedBy, value); }
		}

		/// <summary>The EnrUpdatedOn property of the Entity EnvmanOilrecord</summary>
		public virtual Nullable<System.DateTime> EnrUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EnvmanOilrecordFieldIndex.EnrUpdatedOn, false); }
			set	{ SetValue((int)EnvmanOilrecordFieldIndex.EnrUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity EnvmanOilrecord</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EnvmanOilrecordFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EnvmanOilrecordFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'EnvmanOilheaderEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual EnvmanOilheaderEntity EnvmanOilheader
		{
			get { return _envmanOilheader; }
			set
			{
				// While deserializing, the member is synced directly instead of going through the
				// navigator logic. The related entity is not asked to add this entity to its
				// collection again.
				if(this.IsDeserializing)
				{
					SetupSyncEnvmanOilheader(value);
				}
				else
				{
					// "EnvmanOilrecords" is the name of the collection on the header side that
					// this entity is added to or removed from.
					SetSingleRelatedEntityNavigator(value, "EnvmanOilrecords", "EnvmanOilheader", _envmanOilheader, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'EnvmanOilitmEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual EnvmanOilitmEntity EnvmanOilitm
		{
			get { return _envmanOilitm; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncEnvmanOilitm(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanOilrecords", "EnvmanOilitm", _envmanOilitm, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'EnvmanOilitmEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual EnvmanOilitmEntity EnvmanOilitm1
		{
			get { return _envmanOilitm1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncEnvmanOilitm1(value);
				}
				else
				{
					// This navigator pairs with "EnvmanOilrecords1" on EnvmanOilitm. The
					// EnvmanOilitm navigator pairs with "EnvmanOilrecords", so the two relations
					// to the same type stay apart.
					SetSingleRelatedEntityNavigator(value, "EnvmanOilrecords1", "EnvmanOilitm1", _envmanOilitm1, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilrecordEntity; }
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethods

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether this entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips. Setting the same
				// value again raises nothing.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs the validation rules of this entity and records their errors on the fields.</summary>
		/// <returns>true if no field has an error; otherwise false.</returns>
		public bool ValidateThis()
		{
			foreach(var rule in _validationRules)
			{
				// Each rule is keyed by a field name and returns its error text. A null or empty
				// string means the rule passed and nothing is recorded.
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// Raises a property change for the failing field so bound views pick up the
					// new error.
					OnPropertyChanged(rule.Key);
				}
			}
			// The result counts every field error recorded on the entity, not just those from the
			// rules run above. That includes errors set through SetRelatedEntityFieldError. This
			// method only adds errors and never clears them, so an error from an earlier call
			// still makes the entity invalid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created and updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved once per save. GetCurrentUser is then called again for
			// every matching field.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are written only for a new entity, so a later save keeps the
				// original creator and creation time. Of this entity's own fields, only
				// EnrUpdatedBy and EnrUpdatedOn match these suffixes.
				if(this.IsNew)
				{
					// When the current user has no UserId, the CreatedBy field keeps whatever
					// value it already had. It is not cleared.
					if(fieldName.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// UpdatedBy is overwritten on every save, new or existing, but only when a UserId
				// is available. Otherwise the previous value stays.
				if(fieldName.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
				{
					this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets whether the audit fields are left untouched when saving.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a string primary key for new entities before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// When this is true the audit fields are saved exactly as the caller set them.
			// Validation and key generation still run.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit fields are filled. Any rule that looks at
			// EnrUpdatedBy or EnrUpdatedOn sees the values about to be saved, not the ones loaded
			// earlier.
			if(!ValidateThis())
			{
				var errors = new StringBuilder();
				// The error dictionary can be null even when validation fails, so it is checked
				// before enumerating.
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(var fieldError in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(fieldError.Value);
					}
				}
				// Throwing here stops the save before the primary key is generated, so an invalid
				// new entity keeps a null key. The message lists each field error on its own line
				// after the fixed text.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, and it is still null. Composite keys,
			// keys already set (for example through the EnrId constructors) and existing entities
			// are left alone.
			if(this.IsNew && this.PrimaryKeyFields.Count == 1)
			{
				var primaryKeyField = this.PrimaryKeyFields[0];
				if(primaryKeyField.DataType == typeof(string) && primaryKeyField.CurrentValue == null)
				{
					var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					// The generator decides whether this entity follows the standard identifier
					// scheme. If it answers false, the key stays null and the save goes ahead with
					// it.
					if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
					{
						primaryKeyField.CurrentValue = primaryKeyGenerator.GeneratePrimaryKey(this);
					}
				}
			}
		}

		/// <summary>Sets an error on the field specified and signals the change of that field.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets code outside the entity attach an error to a field. ValidateThis will then
			// count it as invalid.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>
			/// These strings must match the navigator names used in the switches above.
			/// </summary>
			public static readonly string EnvmanOilheader = "EnvmanOilheader";
			public static readonly string EnvmanOilitm = "EnvmanOilitm";
			public static readonly string EnvmanOilitm1 = "EnvmanOilitm1";
		}

		// __LLBLGENPRO_USER_CODE_REGION_END
		#region Included Code

		#endregion
	}
}
