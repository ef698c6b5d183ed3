using System;
using System.Collections.Generic;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using EvraTo.DataServices.Shared.Interfaces;
using TypeLibrary = EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using Microsoft.Practices.ServiceLocation;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PURCHCompanyDiscountOfficeLink'.<br/><br/></summary>
	[Serializable]
	public class PURCHCompanyDiscountOfficeLinkEntity : CommonEntityBase
	{
		private PURCHCompanyCreditDaysDiscountEntity _pURCHCompanyCreditDaysDiscount;
		/// <summary>
		/// Shared by every instance and every thread once the static constructor has run; the
		/// dictionaries are not synchronized, so writes at run time need outside locking.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static PURCHCompanyDiscountOfficeLinkEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary so per-field custom properties never share
			// storage. The names must match the field names exactly.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIdOffice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PddId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdoCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdoCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdoIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdoUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdoUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>
		/// Maps a field name to a rule. The class never adds a rule, so unless one is registered
		/// elsewhere, validity depends only on errors already in the store.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary>Initializes a new instance of the <see cref="PURCHCompanyDiscountOfficeLinkEntity"/> class.</summary>
		public PURCHCompanyDiscountOfficeLinkEntity():base("PURCHCompanyDiscountOfficeLinkEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PURCHCompanyDiscountOfficeLinkEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PURCHCompanyDiscountOfficeLinkEntity(IEntityFields2 fields):base("PURCHCompanyDiscountOfficeLinkEntity")
		{
			InitClassEmpty(null, fields);
		}

        /// <summary>Initializes a new instance of the <see cref="PURCHCompanyDiscountOfficeLinkEntity"/> class.</summary>
        /// <param name="validator">The custom validator object for this PURCHCompanyDiscountOfficeLinkEntity</param>
        public PURCHCompanyDiscountOfficeLinkEntity(IValidator validator):base("PURCHCompanyDiscountOfficeLinkEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="PURCHCompanyDiscountOfficeLinkEntity"/> class.</summary>
		/// <param name="pdoId">PK value for PURCHCompanyDiscountOfficeLink which data should be fetched into this PURCHCompanyDiscountOfficeLink object</param>
		public PURCHCompanyDiscountOfficeLinkEntity(System.String pdoId):base("PURCHCompanyDiscountOfficeLinkEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key; nothing is fetched here. The entity stays new until an adapter
			// fills it in.
			this.PdoId = pdoId;
		}

        /// <summary>Initializes a new instance of the <see cref="PURCHCompanyDiscountOfficeLinkEntity"/> class.</summary>
        /// <param name="pdoId">PK value for PURCHCompanyDiscountOfficeLink which data should be fetched into this PURCHCompanyDiscountOfficeLink object</param>
        /// <param name="validator">The custom validator object for this PURCHCompanyDiscountOfficeLinkEntity</param>
        public PURCHCompanyDiscountOfficeLinkEntity(System.String pdoId, IValidator validator):base("PURCHCompanyDiscountOfficeLinkEntity")
		{
			InitClassEmpty(validator, null);
			this.PdoId = pdoId;
		}
		

		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PURCHCompanyDiscountOfficeLinkEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			 // Rebuilt here because deserialization skips field initializers; without this line
			 // the dictionary would be null after a round trip.
			 _validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the base class handles related entities, so the discount
			// reference is neither read here nor written in GetObjectData. Both sides must use the
			// same setting.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			_pURCHCompanyCreditDaysDiscount = (PURCHCompanyCreditDaysDiscountEntity)info.GetValue("_pURCHCompanyCreditDaysDiscount", typeof(PURCHCompanyCreditDaysDiscountEntity));
			if(_pURCHCompanyCreditDaysDiscount!=null)
			{
				// Rewires the AfterSave handler that does not survive serialization, so the base
				// logic still responds when the related discount is saved.
				_pURCHCompanyCreditDaysDiscount.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
		

		/// <summary>Performs the desync setup when a FK field is changed, so the referenced entities (if any) are updated with the new value of the field</summary>
		/// <param name="fieldIndex">Index of the field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PURCHCompanyDiscountOfficeLinkFieldIndex)fieldIndex)
			{
				case PURCHCompanyDiscountOfficeLinkFieldIndex.PddId:
					// A direct change to PddId drops the loaded discount without resetting FK
					// fields, since the new PddId value must stand.
					DesetupSyncPURCHCompanyCreditDaysDiscount(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PURCHCompanyCreditDaysDiscount":
					this.PURCHCompanyCreditDaysDiscount = (PURCHCompanyCreditDaysDiscountEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a particular fieldname. Used for availability in the IRelationalBasedEntityFactoryKnowsRelationsWithItsType inheritance scenario.</summary>
		/// <returns>Related entity object relations in a RelationCollection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname.</summary>
		/// <returns>Related entity object relations in a RelationCollection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PURCHCompanyCreditDaysDiscount":
					toReturn.Add(Relations.PURCHCompanyCreditDaysDiscountEntityUsingPddId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Checks if the relation mapping to the related entity name provided indicate a one way relation to a related entity. This method should be overriden in concrete classes which have 1:1 relations or are on the 1:n side of a relation.</summary>
		/// <returns>True if it is indeed a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int propCount = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so propCount stays 0 and
					// the answer comes from the base class.
					return propCount > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal reference to the related entity.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PURCHCompanyCreditDaysDiscount":
					SetupSyncPURCHCompanyCreditDaysDiscount(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal reference to the related entity.</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PURCHCompanyCreditDaysDiscount":
					// Here FK fields are reset and the discount is not signalled, because the
					// discount side started the unset.
					DesetupSyncPURCHCompanyCreditDaysDiscount(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list with entity objects which depend on this entity ('this' is en FK target). All of these entities have to be saved before this entity can be saved. The save procedure makes use of this information.</summary>
		/// <returns>List with entity objects which will be passed to a Save() call after the save of this entity has completed.</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list with entity objects which are depending on this entity ('this' is en FK source). All of these entities have to be saved after this entity is saved. The save procedure makes use of this information.</summary>
		/// <returns>List with entity objects which will be passed to a Save() call after the save of this entity has completed.</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new System.Collections.Generic.List<IEntity2>();
			// The discount is the FK target, so it is saved before this link and its PddId can
			// flow into this row.
			if(_pURCHCompanyCreditDaysDiscount!=null)
			{
				toReturn.Add(_pURCHCompanyCreditDaysDiscount);
			}
			return toReturn;
		}
		/// <summary>Gets a list with Collections which relate to this entity 1:1. A 1:1 related entity can also be the target of a 1:n relation, which means it has to be saved AFTER this entity is saved, prior to the save of this entity. The save procedure makes use of this information.</summary>
		/// <returns>List with entity objects which will be passed to a Save() call After the save of this entity has completed.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Performs the serialization of the datamembers / fields / properties of this entity. Used by ISerializable implementation.</summary>
		/// <param name="info">serializationinfo object to write to / read from.</param>
		/// <param name="context">Context information.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its discount, so the
				// relation is not carried along with a row that is about to be removed.
				info.AddValue("_pURCHCompanyCreditDaysDiscount", (!this.MarkedForDeletion?_pURCHCompanyCreditDaysDiscount:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all related entity objects, referenced or referencing for this entity. Under stand the difference between fetched and referenced entities!</summary>
		/// <returns>List with entity objects which will be passed to a Save() after the save of this entity has completed.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PURCHCompanyDiscountOfficeLinkRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate for filtering a related queryable</summary>
		/// <returns>an IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPURCHCompanyCreditDaysDiscount()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches on the current PddId, so the bucket follows FK changes made since the last
			// fetch; a null PddId compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PURCHCompanyCreditDaysDiscountFields.PddId, null, ComparisonOperator.Equal, this.PddId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this entity type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PURCHCompanyDiscountOfficeLinkEntityFactory));
		}
		/// <summary>Adds the member entity collections queue. Used by prefetch path logic</summary>
		/// <param name="collectionsQueue">Queue to add member entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from queue. Used by prefetch path logic</summary>
		/// <param name="collectionsQueue">Queue to get member entity collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections. Used by prefetch path logic</summary>
		/// <returns>true if there are populated member entity collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Creates the member entity collections queue. Used by prefetch path logic</summary>
		/// <param name="collectionsQueue">Queue to add the member entity collections which have to be fetched</param>
		/// <param name="requiredQueue">Queue to add boolean values which indicate whether the collections have to be fetched as well.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the data of this entity for property mapping purposes</summary>
		/// <returns>Dictionary with entity field values with keys being the field name.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
				// The discount is always listed, even when it is null, so property mapping always
				// sees the key.
				toReturn.Add("PURCHCompanyCreditDaysDiscount", _pURCHCompanyCreditDaysDiscount);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

				
		/// <summary>Removes the sync logic for member _pURCHCompanyCreditDaysDiscount</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields to their default value</param>
		private void DesetupSyncPURCHCompanyCreditDaysDiscount(bool signalRelatedEntity, bool resetFKFields)
		{
			// The last array lists PddId as the FK field to reset when resetFKFields is true. Any
			// new FK field of this relation has to be added here as well.
			base.PerformDesetupSyncRelatedEntity( _pURCHCompanyCreditDaysDiscount, new PropertyChangedEventHandler( OnPURCHCompanyCreditDaysDiscountPropertyChanged ), "PURCHCompanyCreditDaysDiscount", StaticPURCHCompanyDiscountOfficeLinkRelations.PURCHCompanyCreditDaysDiscountEntityUsingPddIdStatic, true, signalRelatedEntity, "PURCHCompanyDiscountOfficeLinks", resetFKFields, new int[] { (int)PURCHCompanyDiscountOfficeLinkFieldIndex.PddId } );
			// Cleared only after the base call, because that call needs the old reference to
			// detach the handler and notify the discount.
			_pURCHCompanyCreditDaysDiscount = null;
		}

		/// <summary>setups the sync logic for member _pURCHCompanyCreditDaysDiscount</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPURCHCompanyCreditDaysDiscount(IEntityCore relatedEntity)
		{
			// Reference equality keeps setting the same instance from detaching and then
			// reattaching it, which would reset PddId along the way.
			if(_pURCHCompanyCreditDaysDiscount!=relatedEntity)
			{
				// Passing true, true detaches the old discount from its
				// PURCHCompanyDiscountOfficeLinks side and resets PddId before the new one is
				// attached, which syncs PddId again.
				DesetupSyncPURCHCompanyCreditDaysDiscount(true, true);
				_pURCHCompanyCreditDaysDiscount = (PURCHCompanyCreditDaysDiscountEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pURCHCompanyCreditDaysDiscount, new PropertyChangedEventHandler( OnPURCHCompanyCreditDaysDiscountPropertyChanged ), "PURCHCompanyCreditDaysDiscount", StaticPURCHCompanyDiscountOfficeLinkRelations.PURCHCompanyCreditDaysDiscountEntityUsingPddIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which came from the property with the name specified.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">Event arguments object containing the event data. The eventdata object's PropertyName property specifies the name of the property where the notification came from </param>
		private void OnPURCHCompanyCreditDaysDiscountPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as they are, with no copy, so the caller must not reuse
			// the same fields object for another entity.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
				
		/// <summary>Creates a new instance of the relation object which relates PURCHCompanyDiscountOfficeLink to entities defined in this relation object.</summary>
		public static PURCHCompanyDiscountOfficeLinkRelations Relations
		{
			// A new relations object is built on every access, so callers can change it without
			// affecting anyone else.
			get	{ return new PURCHCompanyDiscountOfficeLinkRelations(); }
		}

		/// <summary>Custom Properties hashtable containing per type custom properties, which are totally free to use but not persisted in the database</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		

		/// <summary>Gets a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type PURCHCompanyCreditDaysDiscountEntity for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPURCHCompanyCreditDaysDiscount
		{
			// Index 0 is safe because GetRelationsForField always adds exactly one relation for
			// this name.
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PURCHCompanyCreditDaysDiscountEntityFactory)))), (IEntityRelation)GetRelationsForField("PURCHCompanyCreditDaysDiscount")[0], (int)ShipSure.DAL.EntityType.PURCHCompanyDiscountOfficeLinkEntity, (int)ShipSure.DAL.EntityType.PURCHCompanyCreditDaysDiscountEntity, 0, null, null, null, null, "PURCHCompanyCreditDaysDiscount", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		

	
		/// <summary>Custom Properties hashtable containing per object instance custom (indexed) properties, which are totally free to use but not persisted in the database</summary>
		[XmlIgnore()]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Field Custom Properties hashtable containing per-field custom properties, which are totally free to use but not persisted in the database</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Field Custom Properties hashtable containing per-field custom properties, which are totally free to use but not persisted in the database</summary>
		[XmlIgnore()]
		[Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		/// <summary> The CmpIdOffice property of the Entity PURCHCompanyDiscountOfficeLink<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHCompanyDiscountOfficeLink"."CmpIdOffice".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpIdOffice
		{
			get { return (System.String)GetValue((int)PURCHCompanyDiscountOfficeLinkFieldIndex.CmpIdOffice, true); }
			set	{ SetValue((int)PURCHCompanyDiscountOfficeLinkFieldIndex.CmpIdOffice, value); }
		}

		/// <summary> The PddId property of the Entity PURCHCompanyDiscountOfficeLink<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHCompanyDiscountOfficeLink"."PddId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>Mandatory field, maximum length (36)</remarks>
		public virtual System.String PddId
		{
			get { return (System.String)GetValue((int)PURCHCompanyDiscountOfficeLinkFieldIndex.PddId, true); }
			set	{ SetValue((int)PURCHCompanyDiscountOfficeLinkFieldIndex.PddId, value); }
		}

		/// <summary> The PdoCreatedBy property of the Entity PURCHCompanyDiscountOfficeLink<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHCompanyDiscountOfficeLink"."PdoCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>Mandatory field, maximum length (36)</remarks>
		public virtual System.String PdoCreatedBy
		{
			get { return (System.String)GetValue((int)PURCHCompanyDiscountOfficeLinkFieldIndex.PdoCreatedBy, true); }
			set	{ SetValue((int)PURCHCompanyDiscountOfficeLinkFieldIndex.PdoCreatedBy, value); }
		}

		/// <summary> The PdoCreatedOn property of the Entity PURCHCompanyDiscountOfficeLink<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHCompanyDiscountOfficeLink"."PdoCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime PdoCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PURCHCompanyDiscountOfficeLinkFieldIndex.PdoCreatedOn, true); }
			set	{ SetValue((int)PURCHCompanyDiscountOfficeLinkFieldIndex.PdoCreatedOn, value); }
		}

		/// <summary> The PdoId property of the Entity PURCHCompanyDiscountOfficeLink<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHCompanyDiscountOfficeLink"."PdoId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		/// <remarks>Mandatory field, maximum length (36)</remarks>
		public virtual System.String PdoId
		{
			get { return (System.String)GetValue((int)PURCHCompanyDiscountOfficeLinkFieldIndex.PdoId, true); }
			set	{ SetValue((int)PURCHCompanyDiscountOfficeLinkFieldIndex.PdoId, value); }
		}

		/// <summary> The PdoIsDeleted property of the Entity PURCHCompanyDiscountOfficeLink<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHCompanyDiscountOfficeLink"."PdoIsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean PdoIsDeleted
		{
			get { return (System.Boolean)GetValue((int)PURCHCompanyDiscountOfficeLinkFieldIndex.PdoIsDeleted, true); }
			set	{ SetValue((int)PURCHCompanyDiscountOfficeLinkFieldIndex.PdoIsDeleted, value); }
		}

		/// <summary> The PdoUpdatedBy property of the Entity PURCHCompanyDiscountOfficeLink<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHCompanyDiscountOfficeLink"."PdoUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PdoUpdatedBy
		{
			get { return (System.String)GetValue((int)PURCHCompanyDiscountOfficeLinkFieldIndex.PdoUpdatedBy, true); }
			set	{ SetValue((int)PURCHCompanyDiscountOfficeLinkFieldIndex.PdoUpdatedBy, value); }
		}

		/// <summary> The PdoUpdatedOn property of the Entity PURCHCompanyDiscountOfficeLink<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHCompanyDiscountOfficeLink"."PdoUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime PdoUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PURCHCompanyDiscountOfficeLinkFieldIndex.PdoUpdatedOn, true); }
			set	{ SetValue((int)PURCHCompanyDiscountOfficeLinkFieldIndex.PdoUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity PURCHCompanyDiscountOfficeLink<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHCompanyDiscountOfficeLink"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PURCHCompanyDiscountOfficeLinkFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PURCHCompanyDiscountOfficeLinkFieldIndex.Rowguid, value); }
		}
		

		/// <summary> Gets / sets related entity of type 'PURCHCompanyCreditDaysDiscountEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PURCHCompanyCreditDaysDiscountEntity PURCHCompanyCreditDaysDiscount
		{
			get { return _pURCHCompanyCreditDaysDiscount; }
			// During deserialization the reference is wired directly. Going through the navigator
			// would re-sync both sides and mark fields as changed.
			set { if(IsDeserializing) { SetupSyncPURCHCompanyCreditDaysDiscount(value);} else {
				SetSingleRelatedEntityNavigator(value, "PURCHCompanyDiscountOfficeLinks", "PURCHCompanyCreditDaysDiscount", _pURCHCompanyCreditDaysDiscount, true);
			}}
		}
		
		/// <summary> Returns true if the Entity is part of an inheritance hierachy. Some methods are different when an Entity is part of such a hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if the current object is in a hierarchy and is not the root object of the hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}


		/// <summary> Gets the type of the hierarchy this entity is a part of, if it is in a hierarchy, otherwise it returns 0.</summary>
		/// <returns>0 if this entity is not in a hierarchy, otherwise it returns the value of the TypeValue member of the ObjectHierarchyDescription instance for this entity in this hierarchy</returns>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)ShipSure.DAL.EntityType.PURCHCompanyDiscountOfficeLinkEntity; }
		}








		/// <summary> Method which is called after the InitClassEmpty() and InitClassMembers() methods inside the class constructor(s) have been called.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validation state of the object has changed. In this case, it indicates
		/// whether the given object is currently valid.</summary>
		public event EventHandler ValidationChanged;
		private bool _isValid;
		
		/// <summary>
		/// A boolean indicating whether the object is currently valid based on the 
		/// validation rules defined on the object, and the current state of its properties.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the flag actually changes, so repeated validations
				// with the same outcome stay silent.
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

		/// <summary>Checks all validation rules and sets the IsValidEntity state validity flag.</summary>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty to pass. A passing rule does not
			// clear an error left by an earlier run, so an old error keeps the entity invalid
			// until it is cleared some other way.
			foreach (var rule in _validationRules)
			{
				// get the rule func to run				
				string error = rule.Value();
				if (!string.IsNullOrEmpty(error))
				{
					// set info the DataErrorInfo system
					SetEntityFieldError(rule.Key, error, false);
					// issue property changed so views update
					OnPropertyChanged(rule.Key);
				}
			}

			// flag the entire thing as valid or not valid
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		/// <summary>
		/// Stamps audit columns by field-name suffix rather than by fixed field, so every field
		/// ending in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is touched. Created fields are
		/// set only while the entity is new; Updated fields are set on every save, including the
		/// first.
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved on every save through the global ServiceLocator, which must
			// be configured before any entity is saved.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldString in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldString.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId the existing value stays, so a
						// mandatory CreatedBy can reach the database unset on a new record.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldString].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					if (fieldString.EndsWith("CreatedOn"))
						Fields[fieldString].CurrentValue = DateTime.Now;
				}
				if (fieldString.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldString].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (fieldString.EndsWith("UpdatedOn"))
					Fields[fieldString].CurrentValue = DateTime.Now;
			}
		}


		/// <summary>
		/// Not a field, so it is neither persisted nor covered by the serialization code here;
		/// after deserialization it is false and auditing resumes.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Validate first.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit stamping runs before validation so the created/updated fields are filled in
			// before the rules check them; setting ByPassAutoAuditing leaves whatever values the
			// caller put there.
			if (!ByPassAutoAuditing)
                SetAuditFields();

			// Validation happens before key generation, so an invalid new record throws without
			// ever asking the key generator for an identifier.
			if (!ValidateThis())
			{
                StringBuilder errorString = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var entry in this.DataErrorInfoErrorsPerField)
                    {
                        errorString.Append(Environment.NewLine);
                        errorString.Append(entry.Value);
                    }
                }
				
				// The message carries every field error, each on its own line, taken from the
				// per-field error store; when that store is null only the fixed prefix is thrown.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorString, this);
			}

			// A key is generated only for a new entity with a single string primary key that is
			// still null. A caller-supplied key, including an empty string, is kept as is.
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides for itself whether this entity uses the
							// standard identifier scheme; if it says no, the key stays null and
							// the save goes ahead without one.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								string generatedKey = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedKey;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Sets a single field's error into the entity collection
		/// and issues property changed for it.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// set info the DataErrorInfo system
			SetEntityFieldError(fieldname, result, false);
			// issue property changed so views update
			OnPropertyChanged(fieldname);
		}

		#region Custom Property Hashtable Setup
		/// <summary> Property names enum, enum to indicate a property which was set is in fact a related entity</summary>
		public static class MemberNames
		{
			/// <summary>Member name PURCHCompanyCreditDaysDiscount</summary>
			public static readonly string PURCHCompanyCreditDaysDiscount = "PURCHCompanyCreditDaysDiscount";
		}
		#endregion
	}
}
