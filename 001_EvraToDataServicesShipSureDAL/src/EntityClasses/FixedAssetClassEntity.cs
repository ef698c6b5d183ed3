using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FixedAssetClass'.<br/><br/></summary>
	[Serializable]
	public partial class FixedAssetClassEntity : CommonEntityBase
	{
		/// <summary>
		/// Shared by every instance; filled once by the static constructor and handed out by
		/// reference through CustomProperties, so a change made by any caller is seen by all
		/// entities of this type.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		static FixedAssetClassEntity()
		{
			// Runs before the first instance or static member is used, so both dictionaries are
			// populated before any constructor or the CustomProperties and FieldsCustomProperties
			// getters can read them.
			SetupCustomPropertyHashtables();
		}

		public FixedAssetClassEntity():base("FixedAssetClassEntity")
		{
			// With no fields and no validator, a fresh field set is created and Validator stays
			// null.
			InitClassEmpty(null, null);
		}

		public FixedAssetClassEntity(IEntityFields2 fields):base("FixedAssetClassEntity")
		{
			// A null fields argument is not an error: InitClassEmpty falls back to CreateFields().
			InitClassEmpty(null, fields);
		}

		public FixedAssetClassEntity(IValidator validator):base("FixedAssetClassEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="facId">PK value for FixedAssetClass which data should be fetched into this FixedAssetClass object</param>
		public FixedAssetClassEntity(System.String facId):base("FixedAssetClassEntity")
		{
			// Fields must exist before FacId is assigned, because the setter writes into them;
			// swapping these two lines would set a value on no field set.
			InitClassEmpty(null, null);
			this.FacId = facId;
		}

		/// <summary> CTor</summary>
		/// <param name="facId">PK value for FixedAssetClass which data should be fetched into this FixedAssetClass object</param>
		/// <param name="validator">The custom validator object for this FixedAssetClassEntity</param>
		public FixedAssetClassEntity(System.String facId, IValidator validator):base("FixedAssetClassEntity")
		{
			InitClassEmpty(validator, null);
			this.FacId = facId;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FixedAssetClassEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{ 
			// In Fast optimization mode the fix-up is skipped, so the base class is left to
			// restore the graph itself.
			if(SerializationHelper.Optimization!=SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START CTOR_DESERIALIZER
				// __LLBLGENPRO_USER_CODE_REGION_END				
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by data-binding.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Returns the relations for a certain fieldIndex which in the related entity has the related entity also as a field.</summary>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// This entity declares no relations, so this always returns an empty collection.
			return FixedAssetClassEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relations for a certain fieldIndex which in the related entity has the related entity also as a field (static method).</summary>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				// No field of this entity maps onto a relation, so every name falls through to an
				// empty result.
				default : 
					break;
			}
			return relations;
		}

		/// <summary>Checks dependencies between IEntity2 objects which might be related, but are not by default. If any IEntity2 in the graph is found dirty, the dependency is registered.</summary>
		/// <param name="propertyName">The property to check for one-way dependencies</param>
		/// <returns>True if property was recognized, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Always false.
			bool showAll = 0 > 0;
            switch(propertyName)
			{
				// No one-way relation is declared here, so every property name is left to the base
				// class.
				default: 
					// call to the base for generic search
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// No related entity properties exist, so any field name is ignored without error.
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// As in SetRelatedEntity, nothing is held here to unset, so any name is ignored.
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this IEntity2 instance depends on and returns it. Used by deserialization to FixUp the object whose graph it belongs to.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity depends on no other entity during deserialization fix-up.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this IEntity2 instance and returns it. Used by deserialization to FixUp the object whose graph it belongs to.</summary>
		/// <returns>Collection with entities depending on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this IEntity2 instance and returns it. Used by deserialization to FixUp the object graph.</summary>
		/// <returns>EntityCollection to use.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The entity holds no member collections, so fix-up gets an empty list.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();


			return toReturn;
		}

		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The user code region is skipped in Fast mode; the base serialization always runs
			// regardless.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}	
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the FixedAssetClassEntity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FixedAssetClassRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FixedAssetClassEntityFactory));
		}

		/// <inheritdoc />
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <inheritdoc />
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <inheritdoc />
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedCollections = false;
			// The local flag is always false, so the answer comes solely from the base class.
			return hasPopulatedCollections || base.HasPopulatedMemberEntityCollections();
		}

		/// <inheritdoc />
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		private void InitClassMembers()
		{

			// Dependency injection runs only after Fields and Validator are assigned in
			// InitClassEmpty, so injected code can read both.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			// Each field gets its own empty dictionary; sharing one instance would make a custom
			// property added to one field show on every field.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FacCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FacCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FacId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FacIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FacName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FacUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FacUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// The keys here must match the property names exactly; Add throws on a duplicate key,
			// which would fail the static constructor and make the type unusable.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		#region Class Initialize/Reset Routines
        /// <summary> Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// The caller's field set is used as is when given; only a null argument creates a new
			// one.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		#endregion

		#region Included Code

		#endregion
		/// <summary>Returns a new, empty, related entity to the property specified. If the property is a collection, it will return an empty entity
		/// which can be added to the collection. It will not be added to the collection automatically. It will be returned in a non-dirty state.</summary>
		/// <param name="propertyName">Name of the property for which an empty entity has to be returned.</param>
		/// <returns>An empty related entity.</returns>
		/// <remarks>Used by databinding</remarks>
		protected override IEntityCore CreateRelatedEntityOfType(string propertyName)
		{
			switch(propertyName)
			{
				default:
					// No related properties exist, so every name is rejected, including null,
					// which concatenates as an empty name.
					throw new ArgumentException("Property name: " + propertyName + " is not a valid property for this entity.");
			}
		}

	}
}
