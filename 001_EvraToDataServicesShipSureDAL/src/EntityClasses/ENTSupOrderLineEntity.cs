using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ENTSupOrderLine'.<br/><br/></summary>
	[Serializable]
	public class ENTSupOrderLineEntity : CommonEntityBase
	{
		private ENTOrderLineEntity _eNTOrderLine;
		private ENTSupOrderEntity _eNTSupOrder;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		static ENTSupOrderLineEntity()
		{
			// The per-type tables are built once for the whole type and shared by all instances
			// and threads.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Maps a field name to a rule returning an error message; null or empty means the rule
		/// passed. Only the keys of this dictionary are checked by ValidateThis.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="ENTSupOrderLineEntity"/> class.</summary>
		public ENTSupOrderLineEntity():base("ENTSupOrderLineEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="ENTSupOrderLineEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ENTSupOrderLineEntity(IEntityFields2 fields):base("ENTSupOrderLineEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="ENTSupOrderLineEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this ENTSupOrderLineEntity</param>
		public ENTSupOrderLineEntity(IValidator validator):base("ENTSupOrderLineEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="ENTSupOrderLineEntity"/> class.</summary>
		/// <param name="eslId">PK value for ENTSupOrderLine which data should be fetched into this ENTSupOrderLine object</param>
		public ENTSupOrderLineEntity(System.String eslId):base("ENTSupOrderLineEntity")
		{
			InitClassEmpty(null, null);
			// Sets only the key value. Nothing is fetched here, so the other fields stay empty
			// until a fetch fills them.
			this.EslId = eslId;
		}

		/// <summary>Initializes a new instance of the <see cref="ENTSupOrderLineEntity"/> class.</summary>
		/// <param name="eslId">PK value for ENTSupOrderLine which data should be fetched into this ENTSupOrderLine object</param>
		/// <param name="validator">The custom validator object for this ENTSupOrderLineEntity</param>
		public ENTSupOrderLineEntity(System.String eslId, IValidator validator):base("ENTSupOrderLineEntity")
		{
			InitClassEmpty(validator, null);
			this.EslId = eslId;
		}
		
		/// <summary>Private constructor, for (de)serialization</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ENTSupOrderLineEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			this._validationRules = new Dictionary<string, Func<string>>();
			// The related entities are read only when they were written, which is the non-Fast
			// mode in GetObjectData. Both methods must test the same optimization setting, or
			// reading will fail on missing entries.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._eNTOrderLine = (ENTOrderLineEntity)info.GetValue("_eNTOrderLine", typeof(ENTOrderLineEntity));
				if(_eNTOrderLine!=null)
				{
					// Event subscriptions are not carried through serialization, so the AfterSave
					// handler is attached again to each restored related entity.
					_eNTOrderLine.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._eNTSupOrder = (ENTSupOrderEntity)info.GetValue("_eNTSupOrder", typeof(ENTSupOrderEntity));
				if(_eNTSupOrder!=null)
				{
					_eNTSupOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				
				// Lets the base class restore its field state from the field information after the
				// related members are set.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field which was set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Assigning a foreign key value directly detaches the cached related entity, so the
			// reference cannot point to a row other than the one the key names. The related side
			// is told, but the key just set is not reset.
			switch((ENTSupOrderLineFieldIndex)fieldIndex)
			{
				case ENTSupOrderLineFieldIndex.EolId:
					DesetupSyncENTOrderLine(true, false);
					break;
				case ENTSupOrderLineFieldIndex.EsoId:
					DesetupSyncENTSupOrder(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Method which is used by the FK management methods. This function is mainly for internal use but is made available for advanced usage. 
		/// Sets the related entity property of the entity specified with propertyName</summary>
		/// <param name="propertyName">Name of the related entity property to set</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch (propertyName)
			{
				case "ENTOrderLine": 
					this.ENTOrderLine = (ENTOrderLineEntity)entity;
					break;
				case "ENTSupOrder": 
					this.ENTSupOrder = (ENTSupOrderEntity)entity;
					break;
				default:
					// Names other than the two relations are passed on to the extension hook and
					// are not ignored.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations which reference this entity as a field of type fieldName. This function is mainly for internal use but is made available for advanced usage.</summary>
		/// <param name="fieldName">Name of the field using the relation on this entity</param>
		/// <returns>RelationCollection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName) 
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations which reference this entity as a field of type fieldName. This function is mainly for internal use but is made available for advanced usage.</summary>
		/// <param name="fieldName">Name of the field using the relation on this entity</param>
		/// <returns>RelationCollection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			// Unknown field names fall through and return an empty collection rather than
			// throwing.
			switch (fieldName)
			{
				case "ENTOrderLine":
					relations.Add(ENTSupOrderLineEntity.Relations.ENTOrderLineEntityUsingEolId);
					break;
				case "ENTSupOrder":
					relations.Add(ENTSupOrderLineEntity.Relations.ENTSupOrderEntityUsingEsoId);
					break;
			}
			return relations;
		}

		/// <summary> Checks whether the relation with the property name specified is a one way / single sided relation, which means it's
		/// only settable from this side of the relation.</summary>
		/// <param name="propertyName">The property name.</param>
		/// <returns>true if it's a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int relIndex = 0;
			switch(propertyName)
			{
				// relIndex is always 0 here, so the answer always comes from the base class.
				default: return (relIndex>0) || base.CheckOneWayRelations(propertyName);	// no fall through, to break compiler warning
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity.</param>
		/// <param name="fieldName">Name of the property to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch (fieldName)
			{
				case "ENTOrderLine":
					SetupSyncENTOrderLine(relatedEntity);
					break;
				case "ENTSupOrder":
					SetupSyncENTSupOrder(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property referenced by fieldName. If the related entity collection is specified (not null), it will remove the current entity from that collection.</summary>
		/// <param name="relatedEntity">Entity to remove from the (current) related entity property, or from the related entity collection if specified.</param>
		/// <param name="fieldName">Name of the property to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation in the opposite direction.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch (fieldName)
			{
				case "ENTOrderLine":
					DesetupSyncENTOrderLine(false, true);
					break;
				case "ENTSupOrder":
					DesetupSyncENTSupOrder(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persistent before this entity can be made persistent. </summary>
		/// <returns>Collection with 0 or more IEntity objects.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing is saved after this entity, because no other entity holds a key pointing at
			// it in this model.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persistent to make this entity persistent.</summary>
		/// <returns>Collection with 0 or more IEntity objects.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The order line and supplier order are returned so that they are saved before this
			// line, which holds foreign keys to both. Null references are skipped.
			if(_eNTOrderLine!=null)
			{
				toReturn.Add(_eNTOrderLine);
			}
			if(_eNTSupOrder!=null)
			{
				toReturn.Add(_eNTSupOrder);
			}
			return toReturn;
		}

		/// <summary>Gets a collection of EntityCollections that this entity contains as 1:n relation entities</summary>
		/// <returns>Collection with 0 or more IEntityCollection objects.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Performs the serialization of this entity object.</summary>
		/// <param name="info">The serialization info object to add the data to.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// References are not written for an entity marked for deletion, so the deleted
				// line does not bring its order line and supplier order with it.
				info.AddValue("_eNTOrderLine", (!this.MarkedForDeletion?_eNTOrderLine:null));
				info.AddValue("_eNTSupOrder", (!this.MarkedForDeletion?_eNTSupOrder:null));
			}
			base.GetObjectData (info, context);
		}
		
		/// <summary>Gets all the relations of this entity.</summary>
		/// <returns>a list of all the relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ENTSupOrderLineRelations().GetAllRelations();
		}
		/// <summary>Retrieves the related entity of type 'ENTOrderLineEntity' which is related to this entity.</summary>
		/// <returns>A IRelationPredicateBucket instance with all relations setup which are necessary to retrieve the requested related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTOrderLine()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters on the current EolId value. If EolId is null, the predicate compares to null
			// and the fetch finds no order line.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTOrderLineFields.EolId, null, ComparisonOperator.Equal, this.EolId));
			
			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'ENTSupOrderEntity' which is related to this entity.</summary>
		/// <returns>A IRelationPredicateBucket instance with all relations setup which are necessary to retrieve the requested related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTSupOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters on the current EsoId value, with the same null behaviour as EolId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTSupOrderFields.EsoId, null, ComparisonOperator.Equal, this.EsoId));
			
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory object which is capable of creating new entity objects for this entity</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ENTSupOrderLineEntityFactory));
		}

		/// <summary>Gets called when member entity collections have to be removed for this entity type.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets called when the creation of member entity collections is requested.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks if the member entity collections have been populated</summary>
		/// <returns>true if the member entity collections have been populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue,System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue,requiredQueue);
		}

		/// <summary> Gets a collection of instantiated related entities whose related foreign key fields point to any fields in this entity</summary>
		/// <returns>Collection with 0 or more IEntityCore objects.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ENTOrderLine", _eNTOrderLine);
			toReturn.Add("ENTSupOrder", _eNTSupOrder);
			return toReturn;
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			// One empty table per field. The keys must match the field names exactly for lookups
			// by field name to succeed.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EolId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EslCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EslCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EslDiscount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EslExWorksDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EslId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EslNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EslUnitPrice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EslUnits", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EslUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EslUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EsoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _eNTOrderLine</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncENTOrderLine(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reference is cleared after the base call, because that call needs the old
			// instance to unhook the handler and to remove this line from the related collection.
			base.PerformDesetupSyncRelatedEntity( _eNTOrderLine, new PropertyChangedEventHandler( OnENTOrderLinePropertyChanged ), "ENTOrderLine", StaticENTSupOrderLineRelations.ENTOrderLineEntityUsingEolIdStatic, true, signalRelatedEntity, "ENTSupOrderLines", resetFKFields, new int[] { (int)ENTSupOrderLineFieldIndex.EolId } );		
			_eNTOrderLine = null;
		}
		
		/// <summary>setups the sync logic for member _eNTOrderLine</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncENTOrderLine(IEntityCore relatedEntity)
		{
			// Assigning the same instance is a no-op. Without this check, the desetup below would
			// detach the entity that is about to be set again.
			if(_eNTOrderLine==relatedEntity)
			{
				return;
			}
			// The old order line is detached, and its key field reset, before the new one is
			// attached, so the line is never linked in both collections.
			DesetupSyncENTOrderLine(true, true);
			_eNTOrderLine = (ENTOrderLineEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _eNTOrderLine, new PropertyChangedEventHandler( OnENTOrderLinePropertyChanged ), "ENTOrderLine", StaticENTSupOrderLineRelations.ENTOrderLineEntityUsingEolIdStatic, true, new string[] { } );
		}
		
		
		/// <summary>Handles property change notifications which are sent by a related entity of type 'ENTOrderLine'</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="eventArgs">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnENTOrderLinePropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
		{
			switch(eventArgs.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _eNTSupOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncENTSupOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _eNTSupOrder, new PropertyChangedEventHandler( OnENTSupOrderPropertyChanged ), "ENTSupOrder", StaticENTSupOrderLineRelations.ENTSupOrderEntityUsingEsoIdStatic, true, signalRelatedEntity, "ENTSupOrderLines", resetFKFields, new int[] { (int)ENTSupOrderLineFieldIndex.EsoId } );		
			_eNTSupOrder = null;
		}
		
		/// <summary>setups the sync logic for member _eNTSupOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncENTSupOrder(IEntityCore relatedEntity)
		{
			// Same-instance guard, with the same reason as for the order line.
			if(_eNTSupOrder==relatedEntity)
			{
				return;
			}
			// The previous supplier order is detached and its key field reset before the new
			// reference is stored.
			DesetupSyncENTSupOrder(true, true);
			_eNTSupOrder = (ENTSupOrderEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _eNTSupOrder, new PropertyChangedEventHandler( OnENTSupOrderPropertyChanged ), "ENTSupOrder", StaticENTSupOrderLineRelations.ENTSupOrderEntityUsingEsoIdStatic, true, new string[] { } );
		}
		
		
		/// <summary>Handles property change notifications which are sent by a related entity of type 'ENTSupOrder'</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="eventArgs">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnENTSupOrderPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
		{
			switch(eventArgs.PropertyName)
			{
				default:
					break;
			}
		}






		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ENTSupOrderLineEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are supplied they are used as given. Otherwise a fresh, empty field set
			// is created as for a new row.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		#region Custom Entity code

		/// <summary>Returns a new instance of the relations helper for this entity.</summary>
		/// <value>The relations object.</value>
		public static ENTSupOrderLineRelations Relations
		{
			// A new helper instance is returned on each access.
			get	{ return new ENTSupOrderLineRelations(); }
		}

		/// <summary>Gets or sets a collection of custom properties, stored by .NET type. Is used to store name/value pairs runtime in the entity objects. 
		/// This collection applies runtime to the type, which means it's valid runtime for all entity objects of this type. As it is static, there
		/// is no need to have access to an actual entity object of this type. The object is thread safe. Please take note of the fact that adding with Add() a value for the same
		/// key twice will result in an exception. Use the indexer property to overwrite values.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get {return _customProperties;}
		}

		/// <summary>Gets a prefetch path element which has to be used for related entity 'ENTOrderLineEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathENTOrderLine
		{		
			// Index 0 assumes GetRelationsForField knows the name "ENTOrderLine". An unknown name
			// yields an empty collection, and this indexer would then fail.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTOrderLineEntityFactory))), (IEntityRelation)GetRelationsForField("ENTOrderLine")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTSupOrderLineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderLineEntity, 0, null, null, null, null, "ENTOrderLine", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	} 
		}
		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ENTSupOrderLineEntity.CustomProperties; }
		}

		/// <summary>Gets a prefetch path element which has to be used for related entity 'ENTSupOrderEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathENTSupOrder
		{		
			// The same index-0 assumption applies to "ENTSupOrder".
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTSupOrderEntityFactory))), (IEntityRelation)GetRelationsForField("ENTSupOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTSupOrderLineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTSupOrderEntity, 0, null, null, null, null, "ENTSupOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	} 
		}


		/// <summary>Gets the hashtable the the custom properties of the fields of this entity. Is used to store name/value pairs runtime in the field objects. 
		/// This collection applies runtime to the type, which means it's valid runtime for all field objects of the fields of this entity. As it is static, there
		/// is no need to have access to an actual entity object of this type. The object is thread safe.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ENTSupOrderLineEntity.FieldsCustomProperties;}
		}

		/// <summary>The CmpId property of the Entity ENTSupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on table field: "ENTSupOrderLine.CmpId"<br/>Table field type characteristics: nvarchar, 0, 0, 20<br/>Table field behavior characteristics: </remarks>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)ENTSupOrderLineFieldIndex.CmpId, true); }
			set	{ SetValue((int)ENTSupOrderLineFieldIndex.CmpId, value);}
		}

		/// <summary>The CurId property of the Entity ENTSupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on table field: "ENTSupOrderLine.CurId"<br/>Table field type characteristics: nvarchar, 0, 0, 20<br/>Table field behavior characteristics: </remarks>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)ENTSupOrderLineFieldIndex.CurId, true); }
			set	{ SetValue((int)ENTSupOrderLineFieldIndex.CurId, value);}
		}

		/// <summary>The EolId property of the Entity ENTSupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on table field: "ENTSupOrderLine.EolId"<br/>Table field type characteristics: nvarchar, 0, 0, 20<br/>Table field behavior characteristics: </remarks>
		public virtual System.String EolId
		{
			get { return (System.String)GetValue((int)ENTSupOrderLineFieldIndex.EolId, true); }
			set	{ SetValue((int)ENTSupOrderLineFieldIndex.EolId, value);}
		}

		/// <summary>The EslCreatedBy property of the Entity ENTSupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on table field: "ENTSupOrderLine.EslCreatedBy"<br/>Table field type characteristics: nvarchar, 0, 0, 128<br/>Table field behavior characteristics: </remarks>
		public virtual System.String EslCreatedBy
		{
			get { return (System.String)GetValue((int)ENTSupOrderLineFieldIndex.EslCreatedBy, true); }
			set	{ SetValue((int)ENTSupOrderLineFieldIndex.EslCreatedBy, value);}
		}

		/// <summary>The EslCreatedOn property of the Entity ENTSupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on table field: "ENTSupOrderLine.EslCreatedOn"<br/>Table field type characteristics: datetime, 0, 0, 0<br/>Table field behavior characteristics: </remarks>
		public virtual System.DateTime EslCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ENTSupOrderLineFieldIndex.EslCreatedOn, true); }
			set	{ SetValue((int)ENTSupOrderLineFieldIndex.EslCreatedOn, value);}
		}

		/// <summary>The EslDiscount property of the Entity ENTSupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on table field: "ENTSupOrderLine.EslDiscount"<br/>Table field type characteristics: decimal, 0, 12, 2<br/>Table field behavior characteristics: nullable, default value</remarks>
		public virtual System.Nullable<System.Decimal> EslDiscount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ENTSupOrderLineFieldIndex.EslDiscount, false); }
			set	{ SetValue((int)ENTSupOrderLineFieldIndex.EslDiscount, value);}
		}

		/// <summary>The EslExWorksDays property of the Entity ENTSupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on table field: "ENTSupOrderLine.EslExWorksDays"<br/>Table field type characteristics: int, 0, 10, 0<br/>Table field behavior characteristics: nullable, default value</remarks>
		public virtual System.Nullable<System.Int32> EslExWorksDays
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ENTSupOrderLineFieldIndex.EslExWorksDays, false); }
			set	{ SetValue((int)ENTSupOrderLineFieldIndex.EslExWorksDays, value);}
		}

		/// <summary>The EslId property of the Entity ENTSupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on table field: "ENTSupOrderLine.EslId"<br/>Table field type characteristics: nvarchar, 0, 0, 20<br/>Table field behavior characteristics: is PK</remarks>
		public virtual System.String EslId
		{
			get { return (System.String)GetValue((int)ENTSupOrderLineFieldIndex.EslId, true); }
			set	{ SetValue((int)ENTSupOrderLineFieldIndex.EslId, value);}
		}

		/// <summary>The EslNotes property of the Entity ENTSupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on table field: "ENTSupOrderLine.EslNotes"<br/>Table field type characteristics: nvarchar, 0, 0, 50<br/>Table field behavior characteristics: default value</remarks>
		public virtual System.String EslNotes
		{
			get { return (System.String)GetValue((int)ENTSupOrderLineFieldIndex.EslNotes, true); }
			set	{ SetValue((int)ENTSupOrderLineFieldIndex.EslNotes, value);}
		}

		/// <summary>The EslUnitPrice property of the Entity ENTSupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on table field: "ENTSupOrderLine.EslUnitPrice"<br/>Table field type characteristics: decimal, 0, 12, 2<br/>Table field behavior characteristics: nullable, default value</remarks>
		public virtual System.Nullable<System.Decimal> EslUnitPrice
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ENTSupOrderLineFieldIndex.EslUnitPrice, false); }
			set	{ SetValue((int)ENTSupOrderLineFieldIndex.EslUnitPrice, value);}
		}

		/// <summary>The EslUnits property of the Entity ENTSupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on table field: "ENTSupOrderLine.EslUnits"<br/>Table field type characteristics: int, 0, 10, 0<br/>Table field behavior characteristics: nullable, default value</remarks>
		public virtual System.Nullable<System.Int32> EslUnits
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ENTSupOrderLineFieldIndex.EslUnits, false); }
			set	{ SetValue((int)ENTSupOrderLineFieldIndex.EslUnits, value);}
		}

		/// <summary>The EslUpdatedBy property of the Entity ENTSupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on table field: "ENTSupOrderLine.EslUpdatedBy"<br/>Table field type characteristics: nvarchar, 0, 0, 128<br/>Table field behavior characteristics: </remarks>
		public virtual System.String EslUpdatedBy
		{
			get { return (System.String)GetValue((int)ENTSupOrderLineFieldIndex.EslUpdatedBy, true); }
			set	{ SetValue((int)ENTSupOrderLineFieldIndex.EslUpdatedBy, value);}
		}

		/// <summary>The EslUpdatedOn property of the Entity ENTSupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on table field: "ENTSupOrderLine.EslUpdatedOn"<br/>Table field type characteristics: datetime, 0, 0, 0<br/>Table field behavior characteristics: </remarks>
		public virtual System.DateTime EslUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ENTSupOrderLineFieldIndex.EslUpdatedOn, true); }
			set	{ SetValue((int)ENTSupOrderLineFieldIndex.EslUpdatedOn, value);}
		}

		/// <summary>The EsoId property of the Entity ENTSupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on table field: "ENTSupOrderLine.EsoId"<br/>Table field type characteristics: nvarchar, 0, 0, 20<br/>Table field behavior characteristics: </remarks>
		public virtual System.String EsoId
		{
			get { return (System.String)GetValue((int)ENTSupOrderLineFieldIndex.EsoId, true); }
			set	{ SetValue((int)ENTSupOrderLineFieldIndex.EsoId, value);}
		}

		/// <summary>The Rowguid property of the Entity ENTSupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on table field: "ENTSupOrderLine.rowguid"<br/>Table field type characteristics: uniqueidentifier, 0, 0, 0<br/>Table field behavior characteristics: is read-only, no setter, default value</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ENTSupOrderLineFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ENTSupOrderLineFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets / sets related entity of type 'ENTOrderLineEntity' which has a 1:n relation with this entity, the FK field is defined below this property but is not exposed as a FieldIndex property (you can do this as well if you want). 
		/// This property also will take care of bi-directional referencing if available. Will return null if none is loaded/set.</summary>
		[Browsable(false)]
		public virtual ENTOrderLineEntity ENTOrderLine
		{
			get { return _eNTOrderLine; }
			set
			{
				// During deserialization the reference is wired directly. The navigator path would
				// also signal the related side and touch foreign key fields while the object graph
				// is still incomplete.
				if(IsDeserializing)
				{
					SetupSyncENTOrderLine(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides consistent, adding
					// this line to the related entity's ENTSupOrderLines collection and syncing
					// EolId.
					SetSingleRelatedEntityNavigator(value, "ENTSupOrderLines", "ENTOrderLine", _eNTOrderLine, true); 
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'ENTSupOrderEntity' which has a 1:n relation with this entity, the FK field is defined below this property but is not exposed as a FieldIndex property (you can do this as well if you want). 
		/// This property also will take care of bi-directional referencing if available. Will return null if none is loaded/set.</summary>
		[Browsable(false)]
		public virtual ENTSupOrderEntity ENTSupOrder
		{
			get { return _eNTSupOrder; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncENTSupOrder(value);
				}
				else
				{
					// Also syncs EsoId and the supplier order's ENTSupOrderLines collection.
					SetSingleRelatedEntityNavigator(value, "ENTSupOrderLines", "ENTSupOrder", _eNTSupOrder, true); 
				}
			}
		}
		/// <summary>Returns the type of inheritance this entity participates in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return (false || false || false);}
		}
			
		/// <summary>Returns the value of the LLBLGenProEntityName property.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTSupOrderLineEntity; }
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Represents the event which is thrown when a validation is rummaged through all the properties of this object.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Description of object validity state
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the validity flag actually changes, so
				// repeated saves of a valid entity do not raise it.
				if(_isValid == value) return;
				_isValid = value;
				if(ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Only rules that return a non-empty message add an error. A passing rule does not
			// remove an error already recorded for its field, so earlier errors remain until they
			// are cleared elsewhere.
			foreach (var key in _validationRules.Keys)
			{
				var result = _validationRules[key]();
				if (!string.IsNullOrEmpty(result))
				{
					// The error is recorded without raising its own notification. The next line
					// raises PropertyChanged for the field so that bound views refresh.
					SetEntityFieldError(key, result,false);
					OnPropertyChanged(key);
				}
			}
			// Validity depends on every recorded field error, not only on those from the rules
			// just run. A null error table counts as valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		
		/// <summary>
		/// Sets lastUpdated and audit user fields.
		/// </summary>
		private void SetAuditFields()
		{
			var userService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, so EslCreatedBy, EslCreatedOn, EslUpdatedBy and
			// EslUpdatedOn are stamped. Any field added later whose name ends in one of these
			// suffixes would be stamped too.
			foreach (var field in this.Fields.GetFieldNames())
			{
				//Set createdBy and CreatedOn fields for inserts
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the field keeps its prior value; it is
						// not cleared. GetCurrentUser is called again for the assignment, so both
						// calls must return the same user.
						if ((userService.GetCurrentUser().UserId != null))
						{ 
							this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time. Created and updated stamps come from
						// separate calls, so they can differ by a few ticks on the same insert.
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}
				//Set updatedBy and UpdatedOn for inserts and updates
				if (field.EndsWith("UpdatedBy"))
				{
					if ((userService.GetCurrentUser().UserId != null))
					{ 
						this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}
		
		/// <summary>
		/// Not serialized state of the row; it lasts only for the lifetime of this instance.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves all four audit fields exactly as the caller set
			// them. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
                SetAuditFields();
			}
			//Validate data to be saved
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorinfo in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(errorinfo.Value);
					}
				}
				// The save is aborted by the exception. The message lists every field error, one
				// per line, including errors raised by other code through
				// SetRelatedEntityFieldError and not only errors from the rules run here.
				throw new ORMEntityValidationException(String.Format("An attempt to save invalid data was identified. Please review the following errors - {0}{1}", Environment.NewLine, errors.ToString()),this);
			}
			// A key is generated only when every condition holds: the entity is new, there is
			// exactly one primary key field, it is a string, it has no value yet, and the
			// generator accepts this entity. In every other case the key is left as it is. A
			// caller-assigned EslId, for example through the eslId constructor, is never
			// overwritten.
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (((IFieldInfo)PrimaryKeyFields[0]).DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var key = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result,false);
			OnPropertyChanged(fieldname);
		}

        /// <summary>Member name constants.</summary>
        public static class MemberNames
        {
            /// <summary>Member name ENTOrderLine.</summary>
            public static readonly string ENTOrderLine = "ENTOrderLine";

            /// <summary>Member name ENTSupOrder.</summary>
            public static readonly string ENTSupOrder = "ENTSupOrder";
        }
	}
}
