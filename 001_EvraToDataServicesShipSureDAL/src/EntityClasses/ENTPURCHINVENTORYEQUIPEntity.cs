using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ENTPURCHINVENTORYEQUIP'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ENTPURCHINVENTORYEQUIPEntity : CommonEntityBase
	{
		private ENTPURCHINVENTORYEntity _eNTPURCHINVENTORY;
		private ENTPURCHPARTICULAREntity _eNTPURCHPARTICULAR;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		/// <summary>
		/// The static tables are built once per type, before any instance exists. Because they are
		/// shared by all instances, they must be treated as read-only.
		/// </summary>
		static ENTPURCHINVENTORYEQUIPEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary>Initializes a new instance of the <see cref="ENTPURCHINVENTORYEQUIPEntity"/> class.</summary>
		public ENTPURCHINVENTORYEQUIPEntity()
			: base("ENTPURCHINVENTORYEQUIPEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="ENTPURCHINVENTORYEQUIPEntity"/> class.</summary>
		/// <param name="fields">Fields object to use for this entity. Will be bound to this entity.</param>
		public ENTPURCHINVENTORYEQUIPEntity(IEntityFields2 fields)
			: base("ENTPURCHINVENTORYEQUIPEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="ENTPURCHINVENTORYEQUIPEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ENTPURCHINVENTORYEQUIPEntity</param>
		public ENTPURCHINVENTORYEQUIPEntity(IValidator validator)
			: base("ENTPURCHINVENTORYEQUIPEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="ENTPURCHINVENTORYEQUIPEntity"/> class.</summary>
		/// <param name="epeId">PK value for ENTPURCHINVENTORYEQUIP which data should be fetched into this ENTPURCHINVENTORYEQUIP object</param>
		public ENTPURCHINVENTORYEQUIPEntity(System.String epeId)
			: base("ENTPURCHINVENTORYEQUIPEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because InitClassEmpty replaces the field set
			// and would discard an earlier value.
			this.EpeId = epeId;
		}

		/// <summary>Initializes a new instance of the <see cref="ENTPURCHINVENTORYEQUIPEntity"/> class.</summary>
		/// <param name="epeId">PK value for ENTPURCHINVENTORYEQUIP which data should be fetched into this ENTPURCHINVENTORYEQUIP object</param>
		/// <param name="validator">The custom validator object for this ENTPURCHINVENTORYEQUIPEntity</param>
		public ENTPURCHINVENTORYEQUIPEntity(System.String epeId, IValidator validator)
			: base("ENTPURCHINVENTORYEQUIPEntity")
		{
			InitClassEmpty(validator, null);
			this.EpeId = epeId;
		}
		
		/// <summary>Private constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ENTPURCHINVENTORYEQUIPEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Related entities are restored only when serialization is not in Fast mode. This must
			// match GetObjectData, which writes them under the same condition and the same names.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._eNTPURCHINVENTORY = (ENTPURCHINVENTORYEntity)info.GetValue("_eNTPURCHINVENTORY", typeof(ENTPURCHINVENTORYEntity));
				if(this._eNTPURCHINVENTORY!=null)
				{
					// After deserializing, the after-save handler is hooked up again so this
					// entity learns when the related entity is saved and can pick up its key.
					this._eNTPURCHINVENTORY.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._eNTPURCHPARTICULAR = (ENTPURCHPARTICULAREntity)info.GetValue("_eNTPURCHPARTICULAR", typeof(ENTPURCHPARTICULAREntity));
				if(this._eNTPURCHPARTICULAR!=null)
				{
					this._eNTPURCHPARTICULAR.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs after the related entities are restored, because it relies on the
				// restored state.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field has been modified.</summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field by hand detaches the related entity object that no
			// longer matches it. The key is not reset here, because the new value is the one the
			// caller just set.
			switch((ENTPURCHINVENTORYEQUIPFieldIndex)fieldIndex)
			{
				case ENTPURCHINVENTORYEQUIPFieldIndex.EpiId:
					DesetupSyncENTPURCHINVENTORY(true, false);
					break;
				case ENTPURCHINVENTORYEQUIPFieldIndex.EppId:
					DesetupSyncENTPURCHPARTICULAR(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>
		/// Sets the related entity property to the entity specified. If the propertyname specified is "Parent", the foreignKeyFieldName property is set as well.  
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ENTPURCHINVENTORY":
					this.ENTPURCHINVENTORY = (ENTPURCHINVENTORYEntity)entity;
					break;
				case "ENTPURCHPARTICULAR":
					this.ENTPURCHPARTICULAR = (ENTPURCHPARTICULAREntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has with other entities for the field fieldName of this type.</summary>
		/// <param name="fieldName">Name of the fieldname to produce the relations for</param>
		/// <returns>RelationCollection with relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ENTPURCHINVENTORYEQUIPEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ENTPURCHINVENTORY":
					toReturn.Add(ENTPURCHINVENTORYEQUIPEntity.Relations.ENTPURCHINVENTORYEntityUsingEpiId);
					break;
				case "ENTPURCHPARTICULAR":
					toReturn.Add(ENTPURCHINVENTORYEQUIPEntity.Relations.ENTPURCHPARTICULAREntityUsingEppId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>
		/// Checks for one way relations. This method is called when an entity is saved and makes sure the foreign keys of this (the source) entity are updated with the primary key
		/// values of the target entity, when the target entity is deliberatly NOT set (so not by an automatic refetch).
		/// </summary>
		/// <param name="propertyName">Name of the property which was accessed, can be null. If null, is ignored automatically removed from the relation checks if it was set.</param>
		/// <returns>true if one or more entities have been synchronized so their PK/FK values are in line with their related entity values, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfEntitiesUpdated = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are defined here, so the count stays zero and the
					// result comes from the base class alone.
					return ((numberOfEntitiesUpdated > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>
		/// Sets the related entity by means of the relation specified. If it's a one:n, the fieldname is used to update the ForeignKey field of the current entity.
		///	If it's a 1:1 or m:1, then the fieldname is used to store the object in the member related to the field given. 
		/// </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be used to set the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ENTPURCHINVENTORY":
					SetupSyncENTPURCHINVENTORY(relatedEntity);
					break;
				case "ENTPURCHPARTICULAR":
					SetupSyncENTPURCHPARTICULAR(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity by means of the relation specified by nulling the foreign key fields and/or removing it from the internal redundant field which is used
		/// so it can be retrieved faster. If it's a one:n, the fieldname is used to retrieve the object to unset. If it's a 1:1 or m:1 then the fieldname is used to find the member
		/// releated object so it can be removed.
		///	If the two entities aren't release, nothing happens.
		/// </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be used to unset the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ENTPURCHINVENTORY":
					// When unsetting, the foreign key fields are reset but the related side is not
					// signalled again, since this call comes from that side.
					DesetupSyncENTPURCHINVENTORY(false, true);
					break;
				case "ENTPURCHPARTICULAR":
					DesetupSyncENTPURCHPARTICULAR(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity (entities this entity depends on).</summary>
		/// <returns>List of entities referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity (entities this entity is depending on).</summary>
		/// <returns>List of entities referencing this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both referenced entities are returned so that they are saved before this record,
			// which needs their keys in EpiId and EppId.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_eNTPURCHINVENTORY!=null)
			{
				toReturn.Add(_eNTPURCHINVENTORY);
			}
			if(_eNTPURCHPARTICULAR!=null)
			{
				toReturn.Add(_eNTPURCHPARTICULAR);
			}
			return toReturn;
		}

		/// <summary>Gets all the related data, stored in other entity collections which are related to this entity.</summary>
		/// <returns>List with IEntityCollection2 objects with all related data</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>
		/// This method will be invoked from the base class during serialization. It won't be called if the optimization for serialization is set to fast. This method should persist
		/// all the member variables which have been set by this entity, and ignore the ones which aren't set. In case of an Entity Entity class, this will also be all the entity
		/// objects which were related to this entity. Library classes shouldn't serialize their member variables.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion is serialized without its related entities. The
				// deserializer then reads null for them and attaches no handler.
				info.AddValue("_eNTPURCHINVENTORY", (!this.MarkedForDeletion?_eNTPURCHINVENTORY:null));
				info.AddValue("_eNTPURCHPARTICULAR", (!this.MarkedForDeletion?_eNTPURCHPARTICULAR:null));
			}

			base.GetObjectData(info, context);
		}
				
		/// <summary>
		/// Framework internal method. This method is used to supply the Transaction new Transaction scenario with the related entities for this entity
		/// </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ENTPURCHINVENTORYEQUIPRelations().GetAllRelations();
		}


		/// <summary>Retrieves the related entity of type 'ENTPURCHINVENTORY', using a relation of type 'm:1'</summary>
		/// <returns>A fetched entity of type 'ENTPURCHINVENTORYEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPURCHINVENTORY()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current EpiId value. When EpiId is null, the filter compares
			// against null and may match no rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPURCHINVENTORYFields.EpiId, null, ComparisonOperator.Equal, this.EpiId));
			return bucket;
		}


		/// <summary>Retrieves the related entity of type 'ENTPURCHPARTICULAR', using a relation of type 'm:1'</summary>
		/// <returns>A fetched entity of type 'ENTPURCHPARTICULAREntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPURCHPARTICULAR()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPURCHPARTICULARFields.EppId, null, ComparisonOperator.Equal, this.EppId));
			return bucket;
		}
		
		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The IEntityFactory for this entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ENTPURCHINVENTORYEQUIPEntityFactory));
		}


		/// <summary>
		/// Adds the to member entity collections queue. This method is used to control the save order of the hierarchy.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>
		/// Gets from member entity collections queue. This method is used to control the save order of the hierarchy.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>
		/// Check if any of the fields need to be saved. Utility function for save behavior control.
		/// </summary>
		/// <returns>True if any field needs to be saved.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a queue of related entity collections which should be saved first. 
		/// This queue is used to control the save order of the hierarchy. A related entity may default have to be saved before the original entity is saved,
		/// for example in a 1:1 where the pk entity has to be there first or an m:1 where the related m entity has to be saved before the original 1 entity
		/// references to it.</summary>
		/// <param name="collectionsQueue">Queue with IEntityCollection2 objects to save first</param>
		/// <param name="requiredQueue">Queue with bool values indicating if the collection added to the queue has to be present (== true) or is optional (==false) </param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		
		/// <summary>Gets a dictionary with all currently set properties (which aren't null) and their values. The property itself is the key in the dictionary, its property value
		/// the value in the dictionary.</summary>
		/// <returns>No value if the object wasn't deserializing, otherwise a dictionary with relation objects.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Both entries are always added, even when null, so the dictionary always holds both
			// names.
			toReturn.Add("ENTPURCHINVENTORY", _eNTPURCHINVENTORY);
			toReturn.Add("ENTPURCHPARTICULAR", _eNTPURCHPARTICULAR);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the DataBinding and Web Service support</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty table, so a lookup by field name never returns null
			// for these ten fields.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpeCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpeCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpeDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpeNumberFitted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpeUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpeUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		

		/// <summary>Removes the sync logic for member _eNTPURCHINVENTORY</summary>
		private void DesetupSyncENTPURCHINVENTORY(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only the EpiId field index is passed, so only that key is reset when requested.
			this.PerformDesetupSyncRelatedEntity( _eNTPURCHINVENTORY, new PropertyChangedEventHandler( OnENTPURCHINVENTORYPropertyChanged ), "ENTPURCHINVENTORY", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHINVENTORYEQUIPRelations.ENTPURCHINVENTORYEntityUsingEpiIdStatic, true, signalRelatedEntity, "ENTPURCHINVENTORYEQUIPs", resetFKFields, new int[] { (int)ENTPURCHINVENTORYEQUIPFieldIndex.EpiId } );
			_eNTPURCHINVENTORY = null;
		}
		
		/// <summary>setups the sync logic for member _eNTPURCHINVENTORY</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncENTPURCHINVENTORY(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Otherwise the old entity is detached,
			// with a signal and its key reset, before the new one is attached, so at most one
			// inventory entry is ever linked.
			if(_eNTPURCHINVENTORY!=relatedEntity)
			{		
				DesetupSyncENTPURCHINVENTORY(true, true);
				_eNTPURCHINVENTORY = (ENTPURCHINVENTORYEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _eNTPURCHINVENTORY, new PropertyChangedEventHandler( OnENTPURCHINVENTORYPropertyChanged ), "ENTPURCHINVENTORY", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHINVENTORYEQUIPRelations.ENTPURCHINVENTORYEntityUsingEpiIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Handles property changed events of related entity. The Entity's fields which are mapped onto fields of the related entity are updated as well.</summary>
		/// <param name="sender">The object which fired this event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnENTPURCHINVENTORYPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _eNTPURCHPARTICULAR</summary>
		private void DesetupSyncENTPURCHPARTICULAR(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only the EppId field index is passed for reset.
			this.PerformDesetupSyncRelatedEntity( _eNTPURCHPARTICULAR, new PropertyChangedEventHandler( OnENTPURCHPARTICULARPropertyChanged ), "ENTPURCHPARTICULAR", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHINVENTORYEQUIPRelations.ENTPURCHPARTICULAREntityUsingEppIdStatic, true, signalRelatedEntity, "ENTPURCHINVENTORYEQUIPs", resetFKFields, new int[] { (int)ENTPURCHINVENTORYEQUIPFieldIndex.EppId } );
			_eNTPURCHPARTICULAR = null;
		}
		
		/// <summary>setups the sync logic for member _eNTPURCHPARTICULAR</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncENTPURCHPARTICULAR(IEntityCore relatedEntity)
		{
			// The same detach-then-attach order as for the inventory link keeps at most one
			// particular linked at a time.
			if(_eNTPURCHPARTICULAR!=relatedEntity)
			{		
				DesetupSyncENTPURCHPARTICULAR(true, true);
				_eNTPURCHPARTICULAR = (ENTPURCHPARTICULAREntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _eNTPURCHPARTICULAR, new PropertyChangedEventHandler( OnENTPURCHPARTICULARPropertyChanged ), "ENTPURCHPARTICULAR", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHINVENTORYEQUIPRelations.ENTPURCHPARTICULAREntityUsingEppIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Handles property changed events of related entity. The Entity's fields which are mapped onto fields of the related entity are updated as well.</summary>
		/// <param name="sender">The object which fired this event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnENTPURCHPARTICULARPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ENTPURCHINVENTORYEQUIPEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are supplied they are bound to this entity as given; otherwise a fresh
			// set of fields is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();



			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ENTPURCHINVENTORYEQUIPRelations Relations
		{
			// Every read returns a new relations object, so callers cannot share or change cached
			// state through it.
			get	{ return new ENTPURCHINVENTORYEQUIPRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns prefetch path element(s) supporting eager fetch of this entity related to an entity of type 'ENTPURCHINVENTORY' which are related to this entity by a relation of type 'm:1' (PrefetchPathENTPURCHINVENTORY)</summary>
		public static IPrefetchPathElement2 PrefetchPathENTPURCHINVENTORY
		{
			// Index 0 is valid because GetRelationsForField always returns exactly one relation
			// for this name.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ENTPURCHINVENTORYEntityFactory))), (IEntityRelation)GetRelationsForField("ENTPURCHINVENTORY")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHINVENTORYEQUIPEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHINVENTORYEntity, 0, null, null, null, null, "ENTPURCHINVENTORY", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path element(s) supporting eager fetch of this entity related to an entity of type 'ENTPURCHPARTICULAR' which are related to this entity by a relation of type 'm:1' (PrefetchPathENTPURCHPARTICULAR)</summary>
		public static IPrefetchPathElement2 PrefetchPathENTPURCHPARTICULAR
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ENTPURCHPARTICULAREntityFactory))), (IEntityRelation)GetRelationsForField("ENTPURCHPARTICULAR")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHINVENTORYEQUIPEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, 0, null, null, null, null, "ENTPURCHPARTICULAR", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Custom properties of the type for this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ENTPURCHINVENTORYEQUIPEntity.CustomProperties; }
		}

		/// <summary> The custom properties per field for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Custom Properties (hashtable of a hashtable) per field for this entity instance. The keys are field names and the values are hashtables. These hashtables contain
		/// per key (property name) a value (property value) and are put into this container to be availble for databinding per field</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ENTPURCHINVENTORYEQUIPEntity.FieldsCustomProperties;}
		}

		/// <summary>The EpeCreatedBy property of the Entity ENTPURCHINVENTORYEQUIP<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHINVENTORYEQUIP"."EPE_CREATEDBY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EpeCreatedBy
		{
			get { return (System.String)GetValue((int)ENTPURCHINVENTORYEQUIPFieldIndex.EpeCreatedBy, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYEQUIPFieldIndex.EpeCreatedBy, value); }		}

		/// <summary>The EpeCreatedOn property of the Entity ENTPURCHINVENTORYEQUIP<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHINVENTORYEQUIP"."EPE_CREATEDON".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime EpeCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ENTPURCHINVENTORYEQUIPFieldIndex.EpeCreatedOn, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYEQUIPFieldIndex.EpeCreatedOn, value); }		}

		/// <summary>The EpeDeleted property of the Entity ENTPURCHINVENTORYEQUIP<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHINVENTORYEQUIP"."EPE_DELETED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean EpeDeleted
		{
			get { return (System.Boolean)GetValue((int)ENTPURCHINVENTORYEQUIPFieldIndex.EpeDeleted, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYEQUIPFieldIndex.EpeDeleted, value); }		}

		/// <summary>The EpeId property of the Entity ENTPURCHINVENTORYEQUIP<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHINVENTORYEQUIP"."EPE_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false.<br/>Primary key fields are considered Read Only.</remarks>
		public virtual System.String EpeId
		{
			get { return (System.String)GetValue((int)ENTPURCHINVENTORYEQUIPFieldIndex.EpeId, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYEQUIPFieldIndex.EpeId, value); }		}

		/// <summary>The EpeNumberFitted property of the Entity ENTPURCHINVENTORYEQUIP<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHINVENTORYEQUIP"."EPE_NUMBERFITTED".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 EpeNumberFitted
		{
			get { return (System.Int32)GetValue((int)ENTPURCHINVENTORYEQUIPFieldIndex.EpeNumberFitted, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYEQUIPFieldIndex.EpeNumberFitted, value); }		}

		/// <summary>The EpeUpdatedBy property of the Entity ENTPURCHINVENTORYEQUIP<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHINVENTORYEQUIP"."EPE_UPDATEDBY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EpeUpdatedBy
		{
			get { return (System.String)GetValue((int)ENTPURCHINVENTORYEQUIPFieldIndex.EpeUpdatedBy, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYEQUIPFieldIndex.EpeUpdatedBy, value); }		}

		/// <summary>The EpeUpdatedOn property of the Entity ENTPURCHINVENTORYEQUIP<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHINVENTORYEQUIP"."EPE_UPDATEDON".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime EpeUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ENTPURCHINVENTORYEQUIPFieldIndex.EpeUpdatedOn, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYEQUIPFieldIndex.EpeUpdatedOn, value); }		}

		/// <summary>The EpiId property of the Entity ENTPURCHINVENTORYEQUIP<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHINVENTORYEQUIP"."EPI_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EpiId
		{
			get { return (System.String)GetValue((int)ENTPURCHINVENTORYEQUIPFieldIndex.EpiId, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYEQUIPFieldIndex.EpiId, value); }		}

		/// <summary>The EppId property of the Entity ENTPURCHINVENTORYEQUIP<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHINVENTORYEQUIP"."EPP_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EppId
		{
			get { return (System.String)GetValue((int)ENTPURCHINVENTORYEQUIPFieldIndex.EppId, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYEQUIPFieldIndex.EppId, value); }		}

		/// <summary>The Rowguid property of the Entity ENTPURCHINVENTORYEQUIP<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHINVENTORYEQUIP"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ENTPURCHINVENTORYEQUIPFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYEQUIPFieldIndex.Rowguid, value); }		}

		/// <summary>Gets / sets related entity of type 'ENTPURCHINVENTORYEntity' which has a m:1 relation to this entity.<br/><br/>Note: This property should only be set while it's related entity(ies) is(/are) not fetched.
		/// Setting these properties will set up a temporary relation so that this entity can be saved and added to the related entity (because that's no longer possible due it being
		/// fetched already). It will reset the relation when a (re)fetch occurs for the related entity.
		/// To re-create the relation after a save of both entities, call SetRelatedEntity(value, "ENTPURCHINVENTORYEQUIPs") on the instance of the entity of Type 'ENTPURCHINVENTORYEntity' you assigned to this property.
		/// </summary>
		[Browsable(false)]
		public virtual ENTPURCHINVENTORYEntity ENTPURCHINVENTORY
		{
			get { return _eNTPURCHINVENTORY; }
			set
			{
				// During deserialization the link is wired directly, to avoid navigator logic that
				// would change the related entity's collection while it is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncENTPURCHINVENTORY(value);
				}
				else
				{
					// Outside deserialization, the navigator also updates the inverse
					// ENTPURCHINVENTORYEQUIPs collection on the inventory side.
					SetSingleRelatedEntityNavigator(value, "ENTPURCHINVENTORYEQUIPs", "ENTPURCHINVENTORY", _eNTPURCHINVENTORY, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ENTPURCHPARTICULAREntity' which has a m:1 relation to this entity.<br/><br/>Note: This property should only be set while it's related entity(ies) is(/are) not fetched.
		/// Setting these properties will set up a temporary relation so that this entity can be saved and added to the related entity (because that's no longer possible due it being
		/// fetched already). It will reset the relation when a (re)fetch occurs for the related entity.
		/// To re-create the relation after a save of both entities, call SetRelatedEntity(value, "ENTPURCHINVENTORYEQUIPs") on the instance of the entity of Type 'ENTPURCHPARTICULAREntity' you assigned to this property.
		/// </summary>
		[Browsable(false)]
		public virtual ENTPURCHPARTICULAREntity ENTPURCHPARTICULAR
		{
			get { return _eNTPURCHPARTICULAR; }
			set
			{
				// Links here follow the same deserialization rule as the inventory property.
				if(this.IsDeserializing)
				{
					SetupSyncENTPURCHPARTICULAR(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ENTPURCHINVENTORYEQUIPs", "ENTPURCHPARTICULAR", _eNTPURCHPARTICULAR, true);
				}
			}
		}

		/// <summary>Gets the hierarchy inheritance type(if any) which applies to instances of this type.</summary>
		/// <remarks>This property is here to support model driven tooling for SelfServicing</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary>Gets a boolean indicating if this instance is a subtype in an hierarchy (TargetPerEntityHierarchy)</summary>
		/// <remarks>This property is here to support model driven tooling for SelfServicing</remarks>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary> The relevant entitytype int value, which is stored in a TargetPerEntityHierarchy hierarchy field in the database.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHINVENTORYEQUIPEntity; }
		}
		#endregion

		#region Included Code

		#region OnInitialized
		/// <summary>
	    /// only invokes the base OnIntialized, for partial class code
	    /// </summary>
	    protected override void OnInitialized()
	    {
	        base.OnInitialized();
	    }
		#endregion

		#endregion

		#region ValidationEngine

		public event EventHandler ValidationChanged;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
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

		/// <summary>
		/// Errors are only added here, never cleared, so an error from an earlier failed validation
		/// stays until something else clears it. Validity is judged on all field errors present,
		/// not just those found by this run.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var pairAttributeFunc in _validationRules)
			{
				// Each rule returns an error text, and a null or empty text means the field
				// passed. Rules are keyed by field name, so there is at most one rule per field.
				string result = pairAttributeFunc.Value();

				// skip control if no error
				if (String.IsNullOrEmpty(result))
				{
					continue;
				}

				this.SetEntityFieldError(pairAttributeFunc.Key, result, false);
				// Raising PropertyChanged for the failing field lets bound UI pick up the new
				// error.
				this.OnPropertyChanged(pairAttributeFunc.Key);
			}

			// A null or empty error collection counts as valid. Setting IsValidEntity raises
			// ValidationChanged only when the value actually flips.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		#endregion

		#region SetAuditFields

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Audit fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped. Created fields are set only for new records, while
		/// updated fields are set on every save.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					// The CreatedBy lookup calls the user service twice; both calls are expected
					// to return the same user.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// The user id is written only when it is not null, so a save without a
						// current user leaves any existing creator value in place.
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time is used, not UTC, so stored dates follow the clock of the
						// machine that saves.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		#endregion

		#region OnBeforeEntitySave

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// ByPassAutoAuditing lets a caller keep audit values it has set itself, for example
			// when copying records. Validation still runs.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
            
			// Validation runs after the audit fields are stamped, so rules that read creator or
			// updater values see the values about to be saved. Any failure aborts the save by
			// throwing, and the message lists every per-field error, each on its own line.
			if (!ValidateThis())
			{
				StringBuilder s = new StringBuilder();

				// The null check guards against an error collection that has not been created yet.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var pair in DataErrorInfoErrorsPerField)
					{
						s.Append(Environment.NewLine);
						s.Append(pair.Value);
					}
				}

				// The exception carries this entity so that the caller can inspect its per-field
				// errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + s.ToString(), this);
			}

			// A key is generated only for a new record with a single string key that is still
			// null. A caller-supplied key is kept, and composite or non-string keys are left
			// alone.
			if (this.IsNew)
			{
				// PrimaryKeyFields[0] is safe here only because Count was checked to be exactly
				// one.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides per entity whether the standard identifier
							// scheme applies. When it says no, the key stays null and the save
							// goes ahead without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var pk = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		#endregion

		#region API for Form Support Not Generated
		/// <summary>
		/// Lets outside code, such as validation of a related form, add an error to a field and
		/// notify bound listeners, just as ValidateThis does.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>Member name definitions for databinding and other reflection efforts</summary>
		public static class MemberNames
		{
			/// <summary>Member name ENTPURCHINVENTORY</summary>
			public static readonly string ENTPURCHINVENTORY = "ENTPURCHINVENTORY";
			/// <summary>Member name ENTPURCHPARTICULAR</summary>
			public static readonly string ENTPURCHPARTICULAR = "ENTPURCHPARTICULAR";
		}
	}
}
