/////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated on: 2/15/2024 2:48:49 PM
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
// Templates version: 
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesParticularAttributeDetail'.<br/><br/></summary>
	[Serializable]
	public class VesParticularAttributeDetailEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END		
	{
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private VesparticularEntity _vesparticular;
		private VesselEntity _vessel;
		private VesselAttributeLookupEntity _vesselAttributeLookup;

		/// <summary>
		/// These static tables are filled once by the static constructor and shared by all
		/// instances. They must not be modified at runtime.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string,string>> _fieldsCustomProperties;

		/// <summary>
		/// The validation rules to validate properties with. 
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules =  new Dictionary<string, Func<string>>();


		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		static VesParticularAttributeDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Constructor
		/// </summary>
		public VesParticularAttributeDetailEntity():base("VesParticularAttributeDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Constructor, needed by fields 
		/// </summary>
		/// <param name="fields">Fields object to associate with this entity instance.</param>
		public VesParticularAttributeDetailEntity(IEntityFields2 fields):base("VesParticularAttributeDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Constructor for validator instance  
		/// </summary>
		/// <param name="validator">the validator which is being shared through all the sub-classes entities</param>
		public VesParticularAttributeDetailEntity(IValidator validator):base("VesParticularAttributeDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="cadId">PK value for this entity</param>
		public VesParticularAttributeDetailEntity(string cadId):base("VesParticularAttributeDetailEntity")
		{
			InitClassEmpty(null, null);
			this.CadId = cadId;
		}

		/// <summary> CTor</summary>
		/// <param name="cadId">PK value for this entity</param>
		/// <param name="validator">The custom validator object for this VesParticularAttributeDetailEntity</param>
		public VesParticularAttributeDetailEntity(string cadId, IValidator validator):base("VesParticularAttributeDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.CadId = cadId;
		}
				
		/// <summary> Protected CTor, for support of new format de-serialization. </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesParticularAttributeDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is recreated here because the field initializer does not run on
			// the deserialization path. Without it, ValidateThis would throw on a null dictionary
			// after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization the related entities are not read back. They are likewise
			// never written by GetObjectData, so both sides must use the same optimization
			// setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END

				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null) 
				{
				    // The after-save handler is re-attached to each restored related entity
				    // because event subscriptions are not serialized.
				    _ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null) 
				{
				    _vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null) 
				{
				    _vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null) 
				{
				    _vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup runs only after all four related entities are restored, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorEnd
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field changed whose id is passed. It will desync the relation with the object referenced by that FK field</summary>
		/// <param name="fieldIndex">One of the values of VesParticularAttributeDetailFieldIndex, which value is in this case always a value of an FK field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to a foreign key field detaches the matching cached related entity, because
			// it no longer matches the new key. The related side is signalled, while the foreign
			// key itself is kept as just set. Other fields fall through to the base class.
			switch((VesParticularAttributeDetailFieldIndex)fieldIndex)
			{
				case VesParticularAttributeDetailFieldIndex.MlaIdAttribute:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case VesParticularAttributeDetailFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				case VesParticularAttributeDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case VesParticularAttributeDetailFieldIndex.VlkIdDataType:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets a relation collection object for a field. Used so a developer can easily get a relation collection. Will never return null</summary>
		/// <param name="fieldName">Name of the field for which to get the relations for.</param>
		/// <returns>Relationcollection with the relations for the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// An unknown field name yields an empty collection, never null.
			return VesParticularAttributeDetailEntity.GetRelationsForField(fieldName);
		}
		/// <summary> Gets the relations for field. Used so a developer can easily get a relation collection. Will never return null</summary>
		/// <param name="fieldName">Name of the field for which to get the relations for.</param>
		/// <returns>Relationcollection with the relations for the field specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdAttribute);
					break;
				case "Vesparticular":
					toReturn.Add(Relations.VesparticularEntityUsingPtrId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(Relations.VesselAttributeLookupEntityUsingVlkIdDataType);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>
		/// Turns on the flag to perform one way cascade deletes on subsequent queries. Be aware that this flag simply turns on
		/// the functionality on DataAccessAdapter level, which will trigger one-way cascades by performing extra queries. If this functionality
		/// is already provided through the DBMS by using cascading deletes, it will result in an extra query for no reason. Please only
		/// set this flag to true when delete rules are not set to cascade.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are declared, so the answer comes from the base class alone.
			return(numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName));
		}


		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">The name of the FK field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{

			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">The name of the FK field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					// The related entity started this unset itself, so it is not signalled back.
					// Only this side's foreign key field is reset.
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>  Gets a list of all entities this instance references through it's fields, referenced entities can be of different types. </summary>
		/// <returns>List with references to entities this instance needs for the save call to complete successfully, e.g.self servicing FK's which aren't set yet in this instance.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>  Gets a list of all entities, of the type specified, which are directly or indirectly related to the entity. </summary>
		/// <returns>List with references to entities this instance is related to.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All four referenced entities are returned here as related entities, while the list
			// of depending entities stays empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all member variables of the type SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection which have 0..1 multiplicity, for deserialization purposes. </summary>
		/// <returns>List of all member variables of the type SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection which have 0..1 multiplicity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary> Adds the related entities of this instance to the serialization info.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END

				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo2
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo3
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity, as a list of IEntityRelation objects.</summary>
		/// <returns>a list of all relations for this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesParticularAttributeDetailRelations().GetAllRelations();
		}
		/// <summary>Gets the predicate expression for the unique relation specified, so its usable in predicate expressions </summary>
		/// <returns>IRelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdAttribute));
			return bucketToReturn;
		}
		/// <summary>Gets the predicate expression for the unique relation specified, so its usable in predicate expressions </summary>
		/// <returns>IRelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucketToReturn;
		}
		/// <summary>Gets the predicate expression for the unique relation specified, so its usable in predicate expressions </summary>
		/// <returns>IRelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucketToReturn;
		}
		/// <summary>Gets the predicate expression for the unique relation specified, so its usable in predicate expressions </summary>
		/// <returns>IRelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdDataType));
			return bucketToReturn;
		}


		/// <summary>Creates the Entity Factory for the entity of this instance.</summary>
		/// <returns>Ready to use IEntityFactory instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesParticularAttributeDetailEntityFactory));
		}
		
		/// <summary> Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary> Gets from the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has populated member entity collections with related entities.</summary> 
		/// <returns>true if this entity has related entities in the field listing of this entity, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue with bool's with the IsRequired status of the collections in the collectionsQueue queue. Is set in this method.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
	
		/// <summary> Gets the related data objects, mapped on the name of the property.</summary>
		/// <returns>Dictionary with per name the related referenced data element.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();

			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("Vesparticular", _vesparticular);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);

			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END	

			OnInitClassMembersComplete();
		}
		/// <summary>Initializes the custom property hashtables for use by the DataSource designtime for schemaless development.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CadAttributeValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CadCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CadCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CadId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CadIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CadUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CadUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdAttribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdDataType", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The trailing array names the foreign key field that is cleared when resetFKFields is
			// true. Here that field is MlaIdAttribute.
			this.PerformDesetupSyncRelatedEntity(_ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesParticularAttributeDetailRelations.PpmAttributeLookupEntityUsingMlaIdAttributeStatic, true, signalRelatedEntity, "VesParticularAttributeDetails", resetFKFields, new int[] { (int)VesParticularAttributeDetailFieldIndex.MlaIdAttribute } );		
			_ppmAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _ppmAttributeLookup </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			// The reference comparison makes assigning the same instance a no-op. Otherwise the
			// foreign key would be reset and then set again, raising needless change events.
			if(_ppmAttributeLookup!=relatedEntity)
			{		
				// The old entity is unhooked first, with its foreign key field reset, before the
				// new one is attached. This avoids leaving handlers on the previous instance.
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesParticularAttributeDetailRelations.PpmAttributeLookupEntityUsingMlaIdAttributeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which need synchronization on Fields or FKs</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnPpmAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vesparticular</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesParticularAttributeDetailRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "VesParticularAttributeDetails", resetFKFields, new int[] { (int)VesParticularAttributeDetailFieldIndex.PtrId } );		
			_vesparticular = null;
		}
		
		/// <summary> setups the sync logic for member _vesparticular </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			if(_vesparticular!=relatedEntity)
			{		
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesParticularAttributeDetailRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which need synchronization on Fields or FKs</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnVesparticularPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesParticularAttributeDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesParticularAttributeDetails", resetFKFields, new int[] { (int)VesParticularAttributeDetailFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesParticularAttributeDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which need synchronization on Fields or FKs</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesParticularAttributeDetailRelations.VesselAttributeLookupEntityUsingVlkIdDataTypeStatic, true, signalRelatedEntity, "VesParticularAttributeDetails", resetFKFields, new int[] { (int)VesParticularAttributeDetailFieldIndex.VlkIdDataType } );		
			_vesselAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _vesselAttributeLookup </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesParticularAttributeDetailRelations.VesselAttributeLookupEntityUsingVlkIdDataTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which need synchronization on Fields or FKs</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnVesselAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesParticularAttributeDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Only when none are passed is a fresh set created,
			// which makes the entity behave as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#endregion

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesParticularAttributeDetailRelations Relations
		{
			// Each access builds a new relations object. Callers should cache it if they use it
			// repeatedly.
			get	{ return new VesParticularAttributeDetailRelations(); }
		}

		/// <summary>Gets all custom properties, for schemaless developing support. </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime. </remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesParticularAttributeDetailEntity.CustomProperties;}
		}

		/// <summary>Gets all field specific custom properties, for schemaless developing support. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties  per field for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesParticularAttributeDetailEntity.FieldsCustomProperties;}
		}

		/// <summary> Returns prefetch path element and target factory to build a prefetch path which will prefetch the related entity/ies targeted with this property.. 
		/// The return value should be released using the ReleasePrefetchPathElement method.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			// Indexing [0] assumes GetRelationsForField returns the relation for this exact name.
			// Renaming the case label there would make this throw at runtime.
			get	{ return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesParticularAttributeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns prefetch path element and target factory to build a prefetch path which will prefetch the related entity/ies targeted with this property.. 
		/// The return value should be released using the ReleasePrefetchPathElement method.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesParticularAttributeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns prefetch path element and target factory to build a prefetch path which will prefetch the related entity/ies targeted with this property.. 
		/// The return value should be released using the ReleasePrefetchPathElement method.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesParticularAttributeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns prefetch path element and target factory to build a prefetch path which will prefetch the related entity/ies targeted with this property.. 
		/// The return value should be released using the ReleasePrefetchPathElement method.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesParticularAttributeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}



		/// <summary>The additional value of field CadAttributeValue</summary>
		public virtual string CadAttributeValue
		{
			get { return (string)GetValue((int)VesParticularAttributeDetailFieldIndex.CadAttributeValue, true); }
			set	{ SetValue((int)VesParticularAttributeDetailFieldIndex.CadAttributeValue, value); }
		}
		/// <summary>The user who is either adding / updating record</summary>
		public virtual string CadCreatedBy
		{
			get { return (string)GetValue((int)VesParticularAttributeDetailFieldIndex.CadCreatedBy, true); }
			set	{ SetValue((int)VesParticularAttributeDetailFieldIndex.CadCreatedBy, value); }
		}
		/// <summary>The Date when the Record is added / updated</summary>
		public virtual System.DateTime CadCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VesParticularAttributeDetailFieldIndex.CadCreatedOn, true); }
			set	{ SetValue((int)VesParticularAttributeDetailFieldIndex.CadCreatedOn, value); }
		}
		/// <summary>The Primary Key for the Addition Attribute</summary>
		public virtual string CadId
		{
			get { return (string)GetValue((int)VesParticularAttributeDetailFieldIndex.CadId, true); }
			set	{ SetValue((int)VesParticularAttributeDetailFieldIndex.CadId, value); }
		}
		/// <summary>The Flag is true when the record deleted</summary>
		public virtual bool CadIsDeleted
		{
			get { return (bool)GetValue((int)VesParticularAttributeDetailFieldIndex.CadIsDeleted, true); }
			set	{ SetValue((int)VesParticularAttributeDetailFieldIndex.CadIsDeleted, value); }
		}
		/// <summary>The user who is Update the last</summary>
		public virtual string CadUpdatedBy
		{
			get { return (string)GetValue((int)VesParticularAttributeDetailFieldIndex.CadUpdatedBy, true); }
			set	{ SetValue((int)VesParticularAttributeDetailFieldIndex.CadUpdatedBy, value); }
		}
		/// <summary>The Date when the Record was updated the last</summary>
		public virtual System.DateTime CadUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesParticularAttributeDetailFieldIndex.CadUpdatedOn, true); }
			set	{ SetValue((int)VesParticularAttributeDetailFieldIndex.CadUpdatedOn, value); }
		}
		/// <summary>The MLA id for a particular Attribute</summary>
		public virtual string MlaIdAttribute
		{
			get { return (string)GetValue((int)VesParticularAttributeDetailFieldIndex.MlaIdAttribute, true); }
			set	{ SetValue((int)VesParticularAttributeDetailFieldIndex.MlaIdAttribute, value); }
		}
		/// <summary>The Particular Id</summary>
		public virtual string PtrId
		{
			get { return (string)GetValue((int)VesParticularAttributeDetailFieldIndex.PtrId, true); }
			set	{ SetValue((int)VesParticularAttributeDetailFieldIndex.PtrId, value); }
		}
		/// <summary>The row guid</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesParticularAttributeDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesParticularAttributeDetailFieldIndex.Rowguid, value); }
		}
		/// <summary>The unique Id for the vessel for which the Addition Attribute details are added</summary>
		public virtual string VesId
		{
			get { return (string)GetValue((int)VesParticularAttributeDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)VesParticularAttributeDetailFieldIndex.VesId, value); }
		}
		/// <summary>The Data type of the Attribute</summary>
		public virtual string VlkIdDataType
		{
			get { return (string)GetValue((int)VesParticularAttributeDetailFieldIndex.VlkIdDataType, true); }
			set	{ SetValue((int)VesParticularAttributeDetailFieldIndex.VlkIdDataType, value); }
		}

		/// <summary> Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			// While deserializing, the sync is wired directly, bypassing the navigator. The
			// navigator would try to notify the other side, whose state is not yet restored.
			set { if(this.IsDeserializing) { SetupSyncPpmAttributeLookup(value);} else { SetSingleRelatedEntityNavigator(value, "VesParticularAttributeDetails", "PpmAttributeLookup", _ppmAttributeLookup, true); }}
		}
		/// <summary> Gets / sets related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			set { if(this.IsDeserializing) { SetupSyncVesparticular(value);} else { SetSingleRelatedEntityNavigator(value, "VesParticularAttributeDetails", "Vesparticular", _vesparticular, true); }}
		}
		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(this.IsDeserializing) { SetupSyncVessel(value);} else { SetSingleRelatedEntityNavigator(value, "VesParticularAttributeDetails", "Vessel", _vessel, true); }}
		}
		/// <summary> Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set { if(this.IsDeserializing) { SetupSyncVesselAttributeLookup(value);} else { SetSingleRelatedEntityNavigator(value, "VesParticularAttributeDetails", "VesselAttributeLookup", _vesselAttributeLookup, true); }}
		}

		/// <summary>Gets the InheritanceHierarchyType of this entity.<br/><br/>Remarks:<br/>
		/// - If this entity doesn't represent an Inheritance structure, it will return InheritanceHierarchyType.None.<br/>
		/// - If this entity is a TargetPerEntity Inheritance type, it will return InheritanceHierarchyType.TargetPerEntity and <see cref="LLBLGenProIsInHierarchyOfType"/> can be used
		/// to check if the instance is a subtype in the hierarchy.
		/// - If this entity is a TargetPerEntityHierarchy Inheritance type, it will return InheritanceHierarchyType.TargetPerEntityHierarchy and <see cref="LLBLGenProIsInHierarchyOfType"/> can be used to check if this instance is a subtype in the hierarchy.<br/>
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true when this instance is a subtype in an inheritance structure.<param>The value depends on <see cref="LLBLGenProIsInHierarchyOfType"/>.</param></summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesParticularAttributeDetailEntity; }
		}

		/// <summary>Called when initialization of this entity has been completed</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
    		
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


        /// <summary>
	    /// Occurs when [valid changed].
        /// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="VesParticularAttributeDetailEntity"/> is valid.
		/// </summary>
		/// <value><c>true</c> if valid; otherwise, <c>false</c>.</value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The ValidationChanged event fires only on an actual change of state. Setting the
				// same value twice raises nothing.
				if (_isValid == value) return;

				_isValid = value;

				//Raise event to indicate changed
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public static class MemberNames
		{
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			public static readonly string Vesparticular = "Vesparticular";
			public static readonly string Vessel = "Vessel";
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
		}

		/// <summary>
		/// The validate this.
		/// </summary>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when it passes. A passing rule
			// does not clear an error set earlier, so a field error stays until something else
			// removes it.
			foreach (var pair in _validationRules)
			{
				var result = pair.Value();

				if (string.IsNullOrEmpty(result)) continue;
				SetEntityFieldError(pair.Key, result, false);

				// A property-changed notification is raised for the failing field so bound UI
				// refreshes its error display.
				OnPropertyChanged(pair.Key);
			}

			// Validity is decided from the full per-field error collection, not just from the
			// rules run here. Errors set through SetRelatedEntityFieldError or by the framework
			// also make the entity invalid. A null collection counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Set the audit fields CreatedBy, CreatedOn, UpdatedBy and UpdatedOn to the relevant values.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the global service locator on every save. A save
			// therefore requires that a container has been configured and can supply an
			// IContextUserService, or resolution fails before anything is written.
			var service = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are matched by name suffix, not by field index. Any field whose name
			// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so renaming a field
			// changes whether it is audited.
			foreach (var field in Fields.GetFieldNames()) {
				// The creation stamps are written only while the entity is new, so later saves
				// never overwrite who created the record or when.
				if (IsNew && field.EndsWith("CreatedBy")) {
					// When the current user has no UserId, the existing value is kept rather than
					// being cleared to null. In that case a new record may reach the database with
					// whatever CadCreatedBy already held.
					if (service.GetCurrentUser().UserId != null) {
						Fields[field].CurrentValue = service.GetCurrentUser().UserId;
					}
				}

				if (IsNew && field.EndsWith("CreatedOn")) {
					// Local server time is used, not UTC. For example, two servers in different
					// time zones stamp the same moment with different values.
					Fields[field].CurrentValue = DateTime.Now;
				}

				// The update stamps are written on every save, including the first. A brand-new
				// record therefore carries equal created and updated values.
				if (field.EndsWith("UpdatedBy")) {
					if (service.GetCurrentUser().UserId != null) {
						Fields[field].CurrentValue = service.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn")) {
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Get or sets a value whether any Audit auto values such as CreatedBy etc should be set.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Before each save, the audit stamps are written first, then validation runs, then a key
		/// is assigned. Validation comes after auditing so the rules see the stamped values. Key
		/// generation comes last so no key is produced for an entity that fails validation and
		/// throws.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips all four stamps. This lets imported or migrated
			// rows keep the audit values they were given.
			if (!ByPassAutoAuditing) {
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var pair in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(pair.Value);
					}
				}

				// Any validation error aborts the save with an ORMEntityValidationException. The
				// message lists every per-field error, each on its own line, so the caller sees
				// all failures at once rather than only the first.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

			// A key is generated only for a new entity with exactly one primary key field, of type
			// string, whose current value is still null. A key set by the caller, including an
			// empty string, is left untouched. Composite or non-string keys never get a generated
			// value here.
			if (IsNew) {
				if (PrimaryKeyFields.Count == 1) {
					if (PrimaryKeyFields[0].DataType == typeof(string)) {
						if (((IEntityFieldCore)PrimaryKeyFields[0]).CurrentValue == null) {
							IPrimaryKeyGenerator generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator is asked first whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// proceeds with whatever the database layer does with a null key.
							if (generator.IsEvraToStandardIdentifier(this)) {
								var newKey = generator.GeneratePrimaryKey(this);
								((IEntityFieldCore)PrimaryKeyFields[0]).CurrentValue = newKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This records an error under any field name and notifies listeners. The error then makes
		/// the next ValidateThis call, and so the next save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		// __LLBLGENPRO_USER_CODE_REGION_START PublicMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
