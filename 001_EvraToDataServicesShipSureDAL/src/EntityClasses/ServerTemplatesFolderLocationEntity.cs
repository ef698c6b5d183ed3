///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.10
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
////////////////////////////////////////////////////////////////

using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Collections;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Linq;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ServerTemplatesFolderLocation'.<br/><br/></summary>
	[Serializable]
	public partial class ServerTemplatesFolderLocationEntity : CommonEntityBase
	{
		private  static Dictionary<string, string> _customProperties;
		private  static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Class Member Declarations
		private bool _isValid;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary> 
		static ServerTemplatesFolderLocationEntity()
		{
			// Fills the shared per-field custom property tables once per type, before any instance
			// exists, so every instance reads the same dictionaries.
			SetupCustomPropertyHashtables();
		}


		// __LLBLGENPRO_USER_CODE_REGION_START HardcodedValidationConstructor
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary> CTor</summary>
		public ServerTemplatesFolderLocationEntity()
			: base("ServerTemplatesFolderLocationEntity")
		{
			// Passing null fields makes InitClassEmpty build a fresh field set, so the entity
			// starts out as a new, empty record.
			InitClassEmpty(null, null);

			// __LLBLGENPRO_USER_CODE_REGION_START DefaultConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ServerTemplatesFolderLocationEntity(IEntityFields2 fields)
			: base("ServerTemplatesFolderLocationEntity")
		{
			// The supplied fields object is used as is instead of a freshly created set, so it
			// must describe this entity's fields.
			InitClassEmpty(null, fields);

			// __LLBLGENPRO_USER_CODE_REGION_START EntityFieldsConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ServerTemplatesFolderLocationEntity</param>
		public ServerTemplatesFolderLocationEntity(IValidator validator)
			: base("ServerTemplatesFolderLocationEntity")
		{
			// The validator is stored before the class members are set up, so dependency injection
			// and the init hooks already see it.
			InitClassEmpty(validator, null);

			// __LLBLGENPRO_USER_CODE_REGION_START ValidatorConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="stlId">PK value for ServerTemplatesFolderLocation which data should be fetched into this ServerTemplatesFolderLocation object</param>
		public ServerTemplatesFolderLocationEntity(System.String stlId)
			: base("ServerTemplatesFolderLocationEntity")
		{
			InitClassEmpty(null, null);
			
			// Sets only the key value on an otherwise empty entity; no data is fetched here, so
			// the other fields keep their defaults until a fetch fills them.
			StlId = stlId;

			// __LLBLGENPRO_USER_CODE_REGION_START PKConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> CTor</summary>
		/// <param name="stlId">PK value for ServerTemplatesFolderLocation which data should be fetched into this ServerTemplatesFolderLocation object</param>
		/// <param name="validator">The custom validator object for this ServerTemplatesFolderLocationEntity</param>
		public ServerTemplatesFolderLocationEntity(System.String stlId, IValidator validator)
			: base("ServerTemplatesFolderLocationEntity")
		{
			// Initialization must run first, because the key can only be set once the fields
			// exist.
			InitClassEmpty(validator, null);
			
			// Same as the single-argument key constructor, with the supplied validator attached.
			StlId = stlId;

			// __LLBLGENPRO_USER_CODE_REGION_START PKWithValidatorConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Private CTor, for (advanced) usage in (de)serialization scenarios. Prohibited for normal use in code! </summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ServerTemplatesFolderLocationEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// In the fast optimization mode no manual fixup is done here, and the base class alone
			// restores the state.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationOptCheck
				// __LLBLGENPRO_USER_CODE_REGION_END
				
				// Fixup-deserialization should be done automatically by the .net framework
				// However this sometimes fails, so we've to do it by hand as well.
				// Manual fixup is prevented by flagging the object as fixed up. This method
				// is called at the deserialization constructor and at the end of OnDeserialization()
				// So the 1e fixup (by the fw) is prevented, and the 2nd is a NOP op.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is invalid or is not found, it will throw an ORMException.</summary>
		/// <param name="propertyName">Name of the property which contains the related entity</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) 
		{
			string tmpPropertyName=propertyName;
			
			
			// This entity has no relations, so no property name is matched and the call goes
			// straight to the hook.
			OnSetRelatedEntityProperty(propertyName, entity);
		}


		/// <summary> Gets the relations the fields named have with other entities. For every fieldname in fieldNames which specifies a foreign key,
		/// the set of relations between the related entity to which that foreign key belongs to and the current entity object's
		/// entity type. This knowledge is required to construct a correct entity graph for pathfetches. This method should only
		/// be called by internal selfservicing code to reduce the amount of coding required for the IPredicateExpression-into-RelationCollection
		/// code for a path.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection instance containing the relation / relation chains the field with the name specified has with other entities.
		/// If the field name is not specified as having a FK relation with another entity (or it is unknown), the RelationCollection object
		/// will be empty.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Returns an empty collection for every field name, since no field of this entity is a
			// foreign key.
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations the fields named have with other entities. For every fieldname in fieldNames which specifies a foreign key,
		/// the set of relations between the related entity to which that foreign key belongs to and the current entity object's
		/// entity type. This knowledge is required to construct a correct entity graph for pathfetches. This method is a helper
		/// method for the internal GetRelationsForFieldOfType call and doesn't perform anything else.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection instance containing the relation / relation chains the field with the name specified has with other entities.
		/// If the field name is not specified as having a FK relation with another entity (or it is unknown), the RelationCollection object
		/// will be empty.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn=new RelationCollection();
			string tmpFieldName=fieldName;
			
			// Always empty: there are no relation mappings to add.
			return toReturn;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in
		/// propertyname is null, it will return true if the entity has any single-sided relation, otherwise false</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any
		/// relation which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// With no one-way relations of its own, a null property name is answered only
					// by the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is invalid, it will throw an ORMException</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field which represents the entity the related entity should be set to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// No related entities exist for this type, so nothing is assigned.
			string tmpFieldName=fieldName;
		}
	
		/// <summary>Unsets the related entity reference the current entity has to the related entity specified. If the propertyname specified is invalid or is not found, it will throw an ORMException</summary>
		/// <param name="relatedEntity">Entity to unset the related entity of.</param>
		/// <param name="fieldName">Name of the field which represents the entity the related entity should be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">When the entity related was unset, the related entity might have to be refetched because of a m:1 / 1:1 relation. When this flag is set it will refetch this (8/1:1) entity when it is in memory and related to this instance.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// No related entities exist for this type, so nothing is unset.
			string tmpFieldName=fieldName;
		}

		/// <summary>Gets a list with all the DependingRelatedEntities, entities which have FK fields which point to the PK of this entity. </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			// Always empty, since no other entity points at this one through a mapped relation.
			return toReturn;
		}

		/// <summary>Gets a list with all the DependentRelatedEntities, entities which have PK fields which point to the FK of this entity. </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			// Always empty, since this entity holds no foreign keys.
			return toReturn;
		}


		/// <summary>Gets a collection of all the collections this entity has.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			// Always empty, since this entity has no member collections.
			return toReturn;
		}
		/// <summary>Populates the serialization info with the data of this entity.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// The base class writes the field data, so it must run whatever the optimization mode.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity with other entities.</summary>
		/// <returns>List of all relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call.
			return new ServerTemplatesFolderLocationRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared cache rather than being created anew on each call.
			return EntityFactoryCache2.GetEntityFactory(typeof(ServerTemplatesFolderLocationEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// No collections of its own; only the base class adds to the queue, keeping the
			// base-first order.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Reads back only what the base class queued, matching the order of
			// AddToMemberEntityCollectionsQueue.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Only the base class can report populated collections, because this type has none.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			// Only the base class adds collections, with their required flags.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Always empty: no related data exists.
			return toReturn;
		}

		#region Included Code

		#endregion
	}
}
