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
	/// <summary>Entity class which represents the entity 'BudgetLubeOilAeDet'.<br/><br/></summary>
	[Serializable]
	public class BudgetLubeOilAeDetEntity : CommonEntityBase
	{
		private BudgetEngOilTypeEntity _budgetEngOilType;
		private BudgetTechnicalLubeOilEntity _budgetTechnicalLubeOil;

		#region Statics
		private static Dictionary<string, string> _customProperties = null;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties = null;
		#endregion

		/// <summary>Initializes the <see cref="BudgetLubeOilAeDetEntity"/> class.</summary>
		static BudgetLubeOilAeDetEntity()
		{
            // The custom-property tables are filled once for the type, before any instance exists.
            // The getters return these shared dictionaries directly.
            SetupCustomPropertyHashtables();
		}

		#region Class Member Declarations
		/// <summary> Field containing the validation rules. Do not access this directly, but use the property ValidationRules</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>> ();
		#endregion

		/// <summary> CTor</summary>
		public BudgetLubeOilAeDetEntity():base("BudgetLubeOilAeDetEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetLubeOilAeDetEntity(IEntityFields2 fields):base("BudgetLubeOilAeDetEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetLubeOilAeDetEntity</param>
		public BudgetLubeOilAeDetEntity(IValidator validator):base("BudgetLubeOilAeDetEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="aedId">PK value for BudgetLubeOilAeDet which data should be fetched into this BudgetLubeOilAeDet object</param>
		public BudgetLubeOilAeDetEntity(System.String aedId):base("BudgetLubeOilAeDetEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key on a new instance only prepares the entity for a fetch by key. It
			// does not load any data by itself.
			this.AedId = aedId;
		}

		/// <summary> CTor</summary>
		/// <param name="aedId">PK value for BudgetLubeOilAeDet which data should be fetched into this BudgetLubeOilAeDet object</param>
		/// <param name="validator">The custom validator object for this BudgetLubeOilAeDetEntity</param>
		public BudgetLubeOilAeDetEntity(System.String aedId, IValidator validator):base("BudgetLubeOilAeDetEntity")
		{
			InitClassEmpty(validator, null);
			this.AedId = aedId;
		}

        /// <summary>Private CTor for deserialization</summary>
#pragma warning disable 1591 // no xml doc
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetLubeOilAeDetEntity(SerializationInfo info, StreamingContext context) : base(info, context)
#pragma warning restore 1591
		{
			// Readonly fields are not set by a field initializer on the deserialization path, so
			// the rule dictionary is created here. Without it, ValidateThis would hit a null
			// dictionary after deserialization.
			_validationRules = new Dictionary<string, Func<string>> ();
			// In Fast serialization mode the related entities are not written (see GetObjectData),
			// so nothing is read back and the references stay null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetEngOilType = (BudgetEngOilTypeEntity)info.GetValue("_budgetEngOilType", typeof(BudgetEngOilTypeEntity));
				if(_budgetEngOilType!=null)
				{
					// The AfterSave subscription is rewired after deserialization. Event
					// subscriptions are not restored by the serializer, and without them this
					// entity would not hear when the related entity is saved.
					_budgetEngOilType.AfterSave+=OnEntityAfterSave;
				}
				_budgetTechnicalLubeOil = (BudgetTechnicalLubeOilEntity)info.GetValue("_budgetTechnicalLubeOil", typeof(BudgetTechnicalLubeOilEntity));
				if(_budgetTechnicalLubeOil!=null)
				{
					_budgetTechnicalLubeOil.AfterSave+=OnEntityAfterSave;
				}
				// Fix-up runs after both references are restored, so it sees the complete related
				// graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs de-setup related the foreign key fields of syncable related entities.</summary>
		/// <param name="fieldIndex">Index of the field for which de-setup has to be performed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BudgetLubeOilAeDetFieldIndex)fieldIndex)
			{
				// When EotId is changed directly, the held BudgetEngOilType no longer matches it.
				// The link is dropped and the other side is signalled, but the FK is not reset,
				// because it holds the new value.
				case BudgetLubeOilAeDetFieldIndex.EotId:
					DesetupSyncBudgetEngOilType(true, false);
					break;
				// The same rule applies to LubId and BudgetTechnicalLubeOil.
				case BudgetLubeOilAeDetFieldIndex.LubId:
					DesetupSyncBudgetTechnicalLubeOil(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetEngOilType":
					// Setting property to Nothing or to an empty Entity means that the related entity/collection should be set to NULL.
					BudgetEngOilType = (BudgetEngOilTypeEntity)entity;
					break;
				case "BudgetTechnicalLubeOil":
					// Setting property to Nothing or to an empty Entity means that the related entity/collection should be set to NULL.
					BudgetTechnicalLubeOil = (BudgetTechnicalLubeOilEntity)entity;
					break;
				default:
					// Checks whether the specified property is "Base-class" property
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets a relationcollection for this entity, with the relations the entity has for the field specified. When no relations are available, an empty collection is returned.</summary>
		/// <param name="fieldName">FieldName for which the related relations have to be returned.</param>
		/// <returns>a collection with zero or more relations which together implement the relations needed for the related entities collection(s) the field is mapped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets a relationcollection for this entity, with the relations the entity has for the field specified. When no relations are available, an empty collection is returned. This function is also used by the prefetch path code base.</summary>
		/// <param name="fieldName">FieldName for which the related relations have to be returned.</param>
		/// <returns>a collection with zero or more relations which together implement the relations needed for the related entities collection(s) the field is mapped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetEngOilType":
					toReturn.Add(BudgetLubeOilAeDetEntity.Relations.BudgetEngOilTypeEntityUsingEotId);
					break;
				case "BudgetTechnicalLubeOil":
					toReturn.Add(BudgetLubeOilAeDetEntity.Relations.BudgetTechnicalLubeOilEntityUsingLubId);
					break;
				default:
					break;
			}
			return toReturn;
		}



		/// <summary>Checks the one way relations. If there are no remaining relations, returns false</summary>
		/// <param name="propertyName">relation to default to when no specific relation is found. Can be null.</param>
		/// <returns>False if no relation object is available anymore (= all relations are empty references) otherwise true.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfNonNullEntities = 0;
			switch (propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the count stays zero and
					// the answer for a null name comes entirely from the base.
					return numberOfNonNullEntities > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, 
		/// it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set.</param>
		/// <param name="fieldName">Name of the field for which to set the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetEngOilType":
					SetupSyncBudgetEngOilType(relatedEntity);
					break;
				case "BudgetTechnicalLubeOil":
					SetupSyncBudgetTechnicalLubeOil(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, 
		/// it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">The related entity to unset.</param>
		/// <param name="fieldName">Name of the field for which to unset the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// When the other side unsets the link, it is already aware of it, so it is not
				// signalled back. The FK is reset, so EotId is cleared along with the reference.
				case "BudgetEngOilType":
					DesetupSyncBudgetEngOilType(false, true);
					break;
				// Same as above; LubId is cleared along with the reference.
				case "BudgetTechnicalLubeOil":
					DesetupSyncBudgetTechnicalLubeOil(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entity references where the entity is a depending entity of this entity (so entities of which this entity is dependent of)</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing is saved after this entity, because it has no collections of its own.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entity references where the entity is a dependent entity of this entity (so entities which are dependent on this entity)</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both related entities are on the PK side of an m:1 relation. They are listed here so
			// that a recursive save writes them before this row, whose FKs point at them.
			if(_budgetEngOilType!=null)
			{
				toReturn.Add(_budgetEngOilType);
			}
			if(_budgetTechnicalLubeOil!=null)
			{
				toReturn.Add(_budgetTechnicalLubeOil);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all _directly_ related entity collections. I.e. all entity collections which are dependent on this entity. The hierarchy of dependent entities
		/// is controlled through the related entities, because that's the controller of life-time scoping for objects.</summary>
		/// <returns>IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Implementation of ISerializable.GetObjectData</summary>
#pragma warning disable 1591 // no xml doc for impl. of ISerializable
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
#pragma warning restore 1591
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so the
				// deleted row does not carry its graph across the wire. The names written here
				// must match those read back in the deserialization constructor.
				info.AddValue("_budgetEngOilType", (!this.MarkedForDeletion?_budgetEngOilType:null));
				info.AddValue("_budgetTechnicalLubeOil", (!this.MarkedForDeletion?_budgetTechnicalLubeOil:null));
			}

			// Always call base class when overriding.
			base.GetObjectData(info, context);
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetLubeOilAeDetRelations Relations
		{
			// A new relations object is created on every read, so callers can hold the result
			// without sharing state.
			get	{ return new BudgetLubeOilAeDetRelations(); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetEngOilType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetEngOilType
		{
			// Indexing [0] relies on GetRelationsForField returning exactly one relation for
			// "BudgetEngOilType". A name that does not match its switch gives an empty collection
			// and an exception here.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetEngOilTypeEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetEngOilType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetLubeOilAeDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetEngOilTypeEntity, 0, null, null, null, null, "BudgetEngOilType", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetTechnicalLubeOil' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetTechnicalLubeOil
		{
			// The same [0] lookup applies, with the relation name "BudgetTechnicalLubeOil".
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetTechnicalLubeOilEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetTechnicalLubeOil")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetLubeOilAeDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalLubeOilEntity, 0, null, null, null, null, "BudgetTechnicalLubeOil", RelationType.ManyToOne); }
		}

		/// <summary>Returns all relations of this entity with other entities of the golden branch. This method can potentially be used by Relation objects implementation who work in the
		/// same context as this entity, the golden branch.</summary>
		/// <returns>a list of IEntityRelation entities which relate the type of this entity (query start type) with further entities (so relations starting with this type/entity).</returns>
		protected override List<IEntityRelation> GetAllRelations() { return new BudgetLubeOilAeDetRelations().GetAllRelations(); }

		/// <summary>Returns an implementation of IRelationPredicateBucket which holds the required information for the relations this entity has with BudgetEngOilTypeEntity over the m:1 relation they have, using the relation between the fields: BudgetLubeOilAeDet.EotId - BudgetEngOilType.EotId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetEngOilType() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The filter uses the current EotId value, so it follows any unsaved change to the FK,
			// not the key the entity was fetched with.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetEngOilTypeFields.EotId, null, ComparisonOperator.Equal, this.EotId));
			return toReturn;
		}

		/// <summary>Returns an implementation of IRelationPredicateBucket which holds the required information for the relations this entity has with BudgetTechnicalLubeOilEntity over the m:1 relation they have, using the relation between the fields: BudgetLubeOilAeDet.LubId - BudgetTechnicalLubeOil.LubId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetTechnicalLubeOil() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The filter uses the current LubId value in the same way.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetTechnicalLubeOilFields.LubId, null, ComparisonOperator.Equal, this.LubId));
			return toReturn;
		}

		/// <summary>Creates a new IEntityFactory2 specific instance which is capable of creating new entity objects of the type this factory is for.</summary>
		/// <returns>Entity factory ready to use for the entity of this entity class.</returns>
		protected override IEntityFactory2 CreateEntityFactory() {
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetLubeOilAeDetEntityFactory));
		}

		/// <summary> Adds all (directly) referenced member EntityCollections to the queue passed in. </summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets all directly referenced member EntityCollections from the queue passed in and sets them to this entity. </summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether there are populated member collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// There are no member collections, so only the base can report populated ones.
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Determines whether one of the member entity collections is dirty</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Internal function to obtain the related data from the member variables. Is used by the prefetch path save method</summary>
		/// <returns>a list of tuples, with left the name of the property and right the object to set</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Both entries are always present, even when null, so the prefetch save sees the unset
			// links as well.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetEngOilType", _budgetEngOilType);
			toReturn.Add("BudgetTechnicalLubeOil", _budgetTechnicalLubeOil);
			return toReturn;
		}

		/// <summary> Performs dependency injected assignments after the entity class itself has been initialized. </summary>
		/// <remarks> Every assignment happens depending on whether an instance of the type exists within the IoC-Container. </remarks>
		private void InitClassMembers()
		{
		    this.PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty table. The keys must match the entity's field names
			// for lookups by field name to find them.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AedCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AedCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AedGPerKwhr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AedId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AedKwloadAtPort", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AedKwloadAtSea", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AedMaker", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AedMcr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AedModel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AedUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AedUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AedUsdPerLtr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EotId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _budgetEngOilType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetEngOilType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_budgetEngOilType, new PropertyChangedEventHandler( OnBudgetEngOilTypePropertyChanged ), "BudgetEngOilType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetLubeOilAeDetRelations.BudgetEngOilTypeEntityUsingEotIdStatic, true, signalRelatedEntity, "BudgetLubeOilAeDets", resetFKFields, new int[] { (int)BudgetLubeOilAeDetFieldIndex.EotId } );
			// The reference is cleared only after the framework has used it to unhook the handler
			// and signal the other side.
			_budgetEngOilType = null;
		}
		
		/// <summary>setups the sync logic for member _budgetEngOilType</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncBudgetEngOilType(IEntityCore relatedEntity)
		{
			// Assigning the instance already held returns early. Without this, desetup would reset
			// EotId and unhook the handler, and the same entity would then be wired again.
			if(_budgetEngOilType==relatedEntity)
			{
				return;
			}
			// The old link is removed first, signalling the old related entity and resetting the
			// FK field, so the entity is never linked to two oil types at once.
			DesetupSyncBudgetEngOilType(true, true);
			_budgetEngOilType = (BudgetEngOilTypeEntity)relatedEntity;
			// The empty array means no related property changes are mirrored into this entity. The
			// handler below reacts to none of them.
			this.PerformSetupSyncRelatedEntity(_budgetEngOilType, new PropertyChangedEventHandler( OnBudgetEngOilTypePropertyChanged ), "BudgetEngOilType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetLubeOilAeDetRelations.BudgetEngOilTypeEntityUsingEotIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are send by the related entity 'BudgetEngOilType'.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">Property change data</param>
		private void OnBudgetEngOilTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _budgetTechnicalLubeOil</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetTechnicalLubeOil(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_budgetTechnicalLubeOil, new PropertyChangedEventHandler( OnBudgetTechnicalLubeOilPropertyChanged ), "BudgetTechnicalLubeOil", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetLubeOilAeDetRelations.BudgetTechnicalLubeOilEntityUsingLubIdStatic, true, signalRelatedEntity, "BudgetLubeOilAeDets", resetFKFields, new int[] { (int)BudgetLubeOilAeDetFieldIndex.LubId } );
			// The reference is cleared only after the framework has finished with it.
			_budgetTechnicalLubeOil = null;
		}
		
		/// <summary>setups the sync logic for member _budgetTechnicalLubeOil</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncBudgetTechnicalLubeOil(IEntityCore relatedEntity)
		{
			// Same early return as for BudgetEngOilType. Reassigning the same instance must not
			// reset LubId.
			if(_budgetTechnicalLubeOil==relatedEntity)
			{
				return;
			}
			// The old lube-oil link is removed before the new one is stored.
			DesetupSyncBudgetTechnicalLubeOil(true, true);
			_budgetTechnicalLubeOil = (BudgetTechnicalLubeOilEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_budgetTechnicalLubeOil, new PropertyChangedEventHandler( OnBudgetTechnicalLubeOilPropertyChanged ), "BudgetTechnicalLubeOil", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetLubeOilAeDetRelations.BudgetTechnicalLubeOilEntityUsingLubIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are send by the related entity 'BudgetTechnicalLubeOil'.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">Property change data</param>
		private void OnBudgetTechnicalLubeOilPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetLubeOilAeDetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// The fields passed in by the framework are used as given. Only when none are passed
			// is a fresh, empty field set created, making the entity look new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after the fields and validator are set, so injected
			// members can rely on them.
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Gets the custom properties for the type of this entity instance.</summary>
		#region Custom Property Hashtable Getters per Field
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field, for this particular entity instance. Properties are lowercased and field names are in the format Object.Property</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		#endregion
		
		/// <summary>The AedCreatedBy property of the Entity BudgetLubeOilAeDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_LubeOilAeDet"."AedCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>Customers should use this property in customer code instead of the field object, because field blocking (<seealso cref="IForbiddenFieldAccessValidator"/>) is possible for many field gets and sets</remarks>
		public virtual System.String AedCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetLubeOilAeDetFieldIndex.AedCreatedBy, true); }
			set	{ SetValue((int)BudgetLubeOilAeDetFieldIndex.AedCreatedBy, value); }
		}
		/// <summary>The AedCreatedOn property of the Entity BudgetLubeOilAeDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_LubeOilAeDet"."AedCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>Customers should use this property in customer code instead of the field object, because field blocking (<seealso cref="IForbiddenFieldAccessValidator"/>) is possible for many field gets and sets</remarks>
		public virtual System.Nullable<System.DateTime> AedCreatedOn
		{
			// The getter asks GetValue not to return a default when the field is null, so a null
			// column comes back as null rather than a zero date.
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetLubeOilAeDetFieldIndex.AedCreatedOn, false); }
			set	{ SetValue((int)BudgetLubeOilAeDetFieldIndex.AedCreatedOn, value); }
		}
		/// <summary>The AedGPerKwhr property of the Entity BudgetLubeOilAeDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_LubeOilAeDet"."AedGPerKwhr".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>Customers should use this property in customer code instead of the field object, because field blocking (<seealso cref="IForbiddenFieldAccessValidator"/>) is possible for many field gets and sets</remarks>
		public virtual System.Nullable<decimal> AedGPerKwhr
		{
			get { return (System.Nullable<decimal>)GetValue((int)BudgetLubeOilAeDetFieldIndex.AedGPerKwhr, false); }
			set	{ SetValue((int)BudgetLubeOilAeDetFieldIndex.AedGPerKwhr, value); }
		}
		/// <summary>The AedId property of the Entity BudgetLubeOilAeDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_LubeOilAeDet"."AedId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		/// <remarks>Customers should use this property in customer code instead of the field object, because field blocking (<seealso cref="IForbiddenFieldAccessValidator"/>) is possible for many field gets and sets</remarks>
		public virtual System.String AedId
		{
			get { return (System.String)GetValue((int)BudgetLubeOilAeDetFieldIndex.AedId, true); }
			set	{ SetValue((int)BudgetLubeOilAeDetFieldIndex.AedId, value); }
		}
		/// <summary>The AedKwloadAtPort property of the Entity BudgetLubeOilAeDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_LubeOilAeDet"."AedKwloadAtPort".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>Customers should use this property in customer code instead of the field object, because field blocking (<seealso cref="IForbiddenFieldAccessValidator"/>) is possible for many field gets and sets</remarks>
		public virtual System.Nullable<decimal> AedKwloadAtPort
		{
			get { return (System.Nullable<decimal>)GetValue((int)BudgetLubeOilAeDetFieldIndex.AedKwloadAtPort, false); }
			set	{ SetValue((int)BudgetLubeOilAeDetFieldIndex.AedKwloadAtPort, value); }
		}
		/// <summary>The AedKwloadAtSea property of the Entity BudgetLubeOilAeDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_LubeOilAeDet"."AedKwloadAtSea".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>Customers should use this property in customer code instead of the field object, because field blocking (<seealso cref="IForbiddenFieldAccessValidator"/>) is possible for many field gets and sets</remarks>
		public virtual System.Nullable<decimal> AedKwloadAtSea
		{
			get { return (System.Nullable<decimal>)GetValue((int)BudgetLubeOilAeDetFieldIndex.AedKwloadAtSea, false); }
			set	{ SetValue((int)BudgetLubeOilAeDetFieldIndex.AedKwloadAtSea, value); }
		}
		/// <summary>The AedMaker property of the Entity BudgetLubeOilAeDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_LubeOilAeDet"."AedMaker".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>Customers should use this property in customer code instead of the field object, because field blocking (<seealso cref="IForbiddenFieldAccessValidator"/>) is possible for many field gets and sets</remarks>
		public virtual System.String AedMaker
		{
			get { return (System.String)GetValue((int)BudgetLubeOilAeDetFieldIndex.AedMaker, true); }
			set	{ SetValue((int)BudgetLubeOilAeDetFieldIndex.AedMaker, value); }
		}
		/// <summary>The AedMcr property of the Entity BudgetLubeOilAeDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_LubeOilAeDet"."AedMcr".<br/>Table field type characteristics (type, precision, scale, length): Float, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>Customers should use this property in customer code instead of the field object, because field blocking (<seealso cref="IForbiddenFieldAccessValidator"/>) is possible for many field gets and sets</remarks>
		public virtual System.Nullable<System.Double> AedMcr
		{
			get { return (System.Nullable<System.Double>)GetValue((int)BudgetLubeOilAeDetFieldIndex.AedMcr, false); }
			set	{ SetValue((int)BudgetLubeOilAeDetFieldIndex.AedMcr, value); }
		}
		/// <summary>The AedModel property of the Entity BudgetLubeOilAeDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_LubeOilAeDet"."AedModel".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>Customers should use this property in customer code instead of the field object, because field blocking (<seealso cref="IForbiddenFieldAccessValidator"/>) is possible for many field gets and sets</remarks>
		public virtual System.String AedModel
		{
			get { return (System.String)GetValue((int)BudgetLubeOilAeDetFieldIndex.AedModel, true); }
			set	{ SetValue((int)BudgetLubeOilAeDetFieldIndex.AedModel, value); }
		}
		/// <summary>The AedUpdatedBy property of the Entity BudgetLubeOilAeDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_LubeOilAeDet"."AedUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>Customers should use this property in customer code instead of the field object, because field blocking (<seealso cref="IForbiddenFieldAccessValidator"/>) is possible for many field gets and sets</remarks>
		public virtual System.String AedUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetLubeOilAeDetFieldIndex.AedUpdatedBy, true); }
			set	{ SetValue((int)BudgetLubeOilAeDetFieldIndex.AedUpdatedBy, value); }
		}
		/// <summary>The AedUpdatedOn property of the Entity BudgetLubeOilAeDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_LubeOilAeDet"."AedUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>Customers should use this property in customer code instead of the field object, because field blocking (<seealso cref="IForbiddenFieldAccessValidator"/>) is possible for many field gets and sets</remarks>
		public virtual System.Nullable<System.DateTime> AedUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetLubeOilAeDetFieldIndex.AedUpdatedOn, false); }
			set	{ SetValue((int)BudgetLubeOilAeDetFieldIndex.AedUpdatedOn, value); }
		}
		/// <summary>The AedUsdPerLtr property of the Entity BudgetLubeOilAeDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_LubeOilAeDet"."AedUsdPerLtr".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>Customers should use this property in customer code instead of the field object, because field blocking (<seealso cref="IForbiddenFieldAccessValidator"/>) is possible for many field gets and sets</remarks>
		public virtual System.Nullable<decimal> AedUsdPerLtr
		{
			get { return (System.Nullable<decimal>)GetValue((int)BudgetLubeOilAeDetFieldIndex.AedUsdPerLtr, false); }
			set	{ SetValue((int)BudgetLubeOilAeDetFieldIndex.AedUsdPerLtr, value); }
		}
		/// <summary>The EotId property of the Entity BudgetLubeOilAeDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_LubeOilAeDet"."EotId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>Customers should use this property in customer code instead of the field object, because field blocking (<seealso cref="IForbiddenFieldAccessValidator"/>) is possible for many field gets and sets</remarks>
		public virtual System.String EotId
		{
			get { return (System.String)GetValue((int)BudgetLubeOilAeDetFieldIndex.EotId, true); }
			set	{ SetValue((int)BudgetLubeOilAeDetFieldIndex.EotId, value); }
		}
		/// <summary>The LubId property of the Entity BudgetLubeOilAeDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_LubeOilAeDet"."LubId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>Customers should use this property in customer code instead of the field object, because field blocking (<seealso cref="IForbiddenFieldAccessValidator"/>) is possible for many field gets and sets</remarks>
		public virtual System.String LubId
		{
			get { return (System.String)GetValue((int)BudgetLubeOilAeDetFieldIndex.LubId, true); }
			set	{ SetValue((int)BudgetLubeOilAeDetFieldIndex.LubId, value); }
		}
		/// <summary>The Rowguid property of the Entity BudgetLubeOilAeDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget_LubeOilAeDet"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>Customers should use this property in customer code instead of the field object, because field blocking (<seealso cref="IForbiddenFieldAccessValidator"/>) is possible for many field gets and sets</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is non-nullable and is not set anywhere in this class. A new entity keeps
			// whatever default the field holds unless the caller or the database assigns one.
			get { return (System.Guid)GetValue((int)BudgetLubeOilAeDetFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetLubeOilAeDetFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'BudgetEngOilTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual BudgetEngOilTypeEntity BudgetEngOilType
		{
			get { return _budgetEngOilType; }
			set
			{
				// While deserializing, the navigator logic is skipped and only the local sync is
				// wired, so the other side's collection is not changed a second time for links
				// that are already in the stream.
				if(base.IsDeserializing)
				{
					SetupSyncBudgetEngOilType(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides consistent. It
					// updates EotId and the related entity's "BudgetLubeOilAeDets" collection; the
					// two names must match the relation names used in the sync calls.
					SetSingleRelatedEntityNavigator(value, "BudgetLubeOilAeDets", "BudgetEngOilType", _budgetEngOilType, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'BudgetTechnicalLubeOilEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual BudgetTechnicalLubeOilEntity BudgetTechnicalLubeOil
		{
			get { return _budgetTechnicalLubeOil; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncBudgetTechnicalLubeOil(value);
				}
				else
				{
					// Same as for BudgetEngOilType, but it keeps LubId and the related
					// "BudgetLubeOilAeDets" collection in step.
					SetSingleRelatedEntityNavigator(value, "BudgetLubeOilAeDets", "BudgetTechnicalLubeOil", _budgetTechnicalLubeOil, true);
				}
			}
		}

		/// <summary>Property which returns the InheritanceHierarchyType value of this entity. If it's a subtype of a Targetedhierarchy, it will always return TargetPerEntityHierarchy.
		/// If it's not a subtype and is linked to subtypes, it will always return TargetPerEntityHierarchy. If it's not a subtype but is a targeted hierarchy, it will return
		/// the specified InheritanceHierarchyType value in the .ConfigurationData.cs file.</summary>
		/// <remarks>Must be called when the entity is already initialized. Consider only setting this property runtime if you want to save in two different directions.
		/// </remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Property which returns whether this entity is a subtype or not. When a type is a subtype, most of the methods/properties required for proper working
		/// of the framework are overwritten by the typed entity. </summary>
		/// <remarks>Must be called when the entity is already initialized.
		/// </remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the entity's LLBLGenProEntityName property.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetLubeOilAeDetEntity; }
		}
		#endregion



		/// <summary>Called at the end of the constructor of this Entity Class. Use this method to perform any custom initialization logic. </summary>
		/// <remarks>If you want to take over control of the initialization process, override InitClassEmpty and don't forget to call the override for this method</remarks>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		#region Included code

		#endregion
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMethods
		/// <summary>Datachanged event.</summary>
		public event EventHandler ValidationChanged;
		private bool _isValid; 
		/// <summary> Denotes whether the entity has validated to True.</summary>
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
			set
			{
				// ValidationChanged fires only when the value actually flips, so repeated
				// validations that give the same result raise no event.
				if(this._isValid != value)
				{
					this._isValid = value; 
					// Checking for null before the call avoids an exception when nothing is
					// subscribed. The handler is read twice, so a handler removed between the
					// check and the call on another thread could still cause a null call.
					if(this.ValidationChanged != null)
					{
						this.ValidationChanged(this,EventArgs.Empty);
					}
				}
			}
		}

		/// <summary> Allows customer code to evaluate the validation rules for this entity.</summary>
		public bool ValidateThis()
		{
			// Run through the validation rules.
			foreach (KeyValuePair<string, Func<string>> validationRule in this._validationRules)
			{
				// Each rule returns an error text for its key. A null or empty result means the
				// rule passed and records nothing.
				string getResult = validationRule.Value();

				// Is validation result not null.
				if (!string.IsNullOrEmpty(getResult))
				{
					// Only failures are recorded. A passing rule does not clear an error left
					// earlier on the same field, so stale errors keep the entity invalid until
					// something else removes them.
					this.SetEntityFieldError(validationRule.Key, getResult, false);
					// Raising PropertyChanged for the field lets bound UI show the new error.
					this.OnPropertyChanged(validationRule.Key);
				}
			}

			// Only return True if the errorlist per field is null or zero.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			// Return validation result.
			return this.IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved on every save through the service locator. A container
			// with no IContextUserService registered makes the save fail here, before validation.
			IContextUserService entityAuditService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are matched by name suffix over all fields. Any field ending in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so renaming a column
			// changes whether it is audited. Here that means AedCreatedBy, AedCreatedOn,
			// AedUpdatedBy and AedUpdatedOn.
			foreach (string fieldname in this.Fields.GetFieldNames())
			{
			    // Created fields are stamped only on the first save of a new entity. Later saves
			    // leave them as they are.
			    if (this.IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the existing CreatedBy value is kept
                        // rather than cleared. The user service is called a second time to read
                        // the id.
                        if (entityAuditService.GetCurrentUser().UserId != null)
                            this.Fields[fieldname].CurrentValue = entityAuditService.GetCurrentUser().UserId;
                    }
                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time. The created and updated stamps are
                        // each read separately, so on a new entity they may differ by a few ticks.
                        this.Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }

				// Updated fields are stamped on every save, new or not. So on insert both the
				// created pair and the updated pair are filled.
				if(fieldname.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a null user id leaves the previous UpdatedBy value in
					// place.
					if (entityAuditService.GetCurrentUser().UserId != null)
                        this.Fields[fieldname].CurrentValue = entityAuditService.GetCurrentUser().UserId;				    
				}

				if(fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary> Disables the logic in the OnBeforeEntitySave to handle creau/upd fields.</summary>
        public bool ByPassAutoAuditing { get; set; }

		/// <summary>Called when [before entity save].</summary>
		/// <exception cref="ORMEntityValidationException"></exception>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it sets up is in place before auditing,
			// validation and key generation.
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the Created/Updated fields keep whatever values the
			// caller put in them.
			if (!ByPassAutoAuditing)
			    SetAuditFields();

			// Do a validation sweep, because the packager datasource update
			// method does not validate the object. Inject the error code.
			if (!this.ValidateThis())
			{
				StringBuilder _message = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var info in this.DataErrorInfoErrorsPerField)
					{
						_message.Append(Environment.NewLine);
						_message.Append(info.Value);						
					}
				}

				// Every per-field error is joined into the message, each on its own line, so the
				// caller sees all failures at once. The entity is passed along so the handler can
				// tell which instance failed. Throwing here stops the save.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + _message.ToString(), this);
			}

			// Generate new GUID, if new.
			if (this.IsNew)
			{
				// PK should only consist of 1 column.
				if (this.PrimaryKeyFields.Count == 1)
				{
					// Type has to be string.
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// PK value should not be set.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{							
                            IPrimaryKeyGenerator _generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes ahead with whatever the database does with it.
							if (_generator.IsEvraToStandardIdentifier(this))
							{
								string generated = _generator.GeneratePrimaryKey(this);
								// The key is written through the primary-key field object, the
								// same way the audit fields are written.
								this.PrimaryKeyFields[0].CurrentValue = generated;
							}
						}
					}
				}
			}
		}
		
		/// <summary> Sets a field validation error on a related entity.</summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded without extra notification. The explicit PropertyChanged that
			// follows is what updates bindings. The error then counts against the next
			// ValidateThis.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Member names class for property names in class relation predicate.</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetEngOilType</summary>
			public static readonly string BudgetEngOilType = "BudgetEngOilType";
			/// <summary>Member name BudgetTechnicalLubeOil</summary>
			public static readonly string BudgetTechnicalLubeOil = "BudgetTechnicalLubeOil";
		}
	}
}
