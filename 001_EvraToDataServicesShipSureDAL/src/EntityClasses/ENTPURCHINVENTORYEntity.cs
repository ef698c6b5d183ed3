using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ENTPURCHINVENTORY'.<br />
	/// <br />
	/// </summary>
	[Serializable]
	public class ENTPURCHINVENTORYEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTOrderLineEntity> _eNTOrderLines;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntorderServiceComponentMappingEntity> _entorderServiceComponentMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchInventoryAuditLogEntity> _eNTPurchInventoryAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHINVENTORYEQUIPEntity> _eNTPURCHINVENTORYEQUIPs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntPurchInventoryLocationEntity> _entPurchInventoryLocations;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntPurchInventoryPartsUsedEntity> _entPurchInventoryPartsUseds;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntPurchInventoryValueEntity> _entPurchInventoryValues;
		private AcccompanyEntity _acccompany;
		private DangerousGoodsLookupEntity _dangerousGoodsLookup;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PurchAttributeLookupEntity _purchAttributeLookup;

		/// <summary>
		/// The custom property tables are static and are filled once per type before any instance
		/// exists.
		/// </summary>
		static ENTPURCHINVENTORYEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// All names of fields mapped onto a relation. Usable for UI binding. Only fields which are
		/// mapped onto a relation are returned, fields mapped onto a field in an included Table
		/// which points into the targeted table of the relation are not returned. 
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name Acccompany.</summary>
			public static readonly string Acccompany = "Acccompany";
			/// <summary>Member name DangerousGoodsLookup.</summary>
			public static readonly string DangerousGoodsLookup = "DangerousGoodsLookup";
			/// <summary>Member name PpmAttributeLookup.</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <summary>Member name PurchAttributeLookup.</summary>
			public static readonly string PurchAttributeLookup = "PurchAttributeLookup";
			/// <summary>Member name ENTOrderLines.</summary>
			public static readonly string ENTOrderLines = "ENTOrderLines";
			/// <summary>Member name EntorderServiceComponentMappings.</summary>
			public static readonly string EntorderServiceComponentMappings = "EntorderServiceComponentMappings";
			/// <summary>Member name ENTPurchInventoryAuditLogs.</summary>
			public static readonly string ENTPurchInventoryAuditLogs = "ENTPurchInventoryAuditLogs";
			/// <summary>Member name ENTPURCHINVENTORYEQUIPs.</summary>
			public static readonly string ENTPURCHINVENTORYEQUIPs = "ENTPURCHINVENTORYEQUIPs";
			/// <summary>Member name EntPurchInventoryLocations.</summary>
			public static readonly string EntPurchInventoryLocations = "EntPurchInventoryLocations";
			/// <summary>Member name EntPurchInventoryPartsUseds.</summary>
			public static readonly string EntPurchInventoryPartsUseds = "EntPurchInventoryPartsUseds";
			/// <summary>Member name EntPurchInventoryValues.</summary>
			public static readonly string EntPurchInventoryValues = "EntPurchInventoryValues";
		}
		// custom properties for this entity type
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		// custom properties per field of this entity type
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Starts false, so IsValidEntity reads false until ValidateThis has run at least once.
		/// </summary>
		private bool _isValid;
		/// <summary>
		/// Empty unless rules are added elsewhere; with no rules, ValidateThis depends only on
		/// field errors already recorded.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="ENTPURCHINVENTORYEntity"/> class.</summary>
		public ENTPURCHINVENTORYEntity():base("ENTPURCHINVENTORYEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary>Initializes a new instance of the <see cref="ENTPURCHINVENTORYEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ENTPURCHINVENTORYEntity(IEntityFields2 fields):base("ENTPURCHINVENTORYEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary>Initializes a new instance of the <see cref="ENTPURCHINVENTORYEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ENTPURCHINVENTORYEntity</param>
		public ENTPURCHINVENTORYEntity(IValidator validator):base("ENTPURCHINVENTORYEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>Initializes a new instance of the <see cref="ENTPURCHINVENTORYEntity"/> class.</summary>
		/// <param name="epiId">PK value for ENTPURCHINVENTORY which data should be fetched into this ENTPURCHINVENTORY object</param>
		public ENTPURCHINVENTORYEntity(System.String epiId):base("ENTPURCHINVENTORYEntity")
		{
			InitClassEmpty(null, null);
			// The key is set only in memory; nothing is fetched or validated when the entity is
			// built.
			this.EpiId = epiId;
		}
		/// <summary>Initializes a new instance of the <see cref="ENTPURCHINVENTORYEntity"/> class.</summary>
		/// <param name="epiId">PK value for ENTPURCHINVENTORY which data should be fetched into this ENTPURCHINVENTORY object</param>
		/// <param name="validator">The custom validator object for this ENTPURCHINVENTORYEntity</param>
		public ENTPURCHINVENTORYEntity(System.String epiId, IValidator validator):base("ENTPURCHINVENTORYEntity")
		{
			// The validator is attached before the key is set, so it can see the key assignment.
			InitClassEmpty(validator, null);
			this.EpiId = epiId;
		}

		/// <summary> The constructor used for Deserialization of this object, using .NET Serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		/// <remarks>Required by .NET Serialization</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ENTPURCHINVENTORYEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// These values are necessary to correct validate an entity after deserialization
			_validationRules = new Dictionary<string, Func<string>>();

			// With fast serialization the related entities and collections are not read here, so a
			// deserialized entity starts with no loaded relations.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._eNTOrderLines = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTOrderLineEntity>)info.GetValue("_eNTOrderLines", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTOrderLineEntity>));
				this._entorderServiceComponentMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntorderServiceComponentMappingEntity>)info.GetValue("_entorderServiceComponentMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntorderServiceComponentMappingEntity>));
				this._eNTPurchInventoryAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPurchInventoryAuditLogEntity>)info.GetValue("_eNTPurchInventoryAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPurchInventoryAuditLogEntity>));
				this._eNTPURCHINVENTORYEQUIPs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPURCHINVENTORYEQUIPEntity>)info.GetValue("_eNTPURCHINVENTORYEQUIPs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPURCHINVENTORYEQUIPEntity>));
				this._entPurchInventoryLocations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntPurchInventoryLocationEntity>)info.GetValue("_entPurchInventoryLocations", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntPurchInventoryLocationEntity>));
				this._entPurchInventoryPartsUseds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntPurchInventoryPartsUsedEntity>)info.GetValue("_entPurchInventoryPartsUseds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntPurchInventoryPartsUsedEntity>));
				this._entPurchInventoryValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntPurchInventoryValueEntity>)info.GetValue("_entPurchInventoryValues", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntPurchInventoryValueEntity>));
				this._acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				// AfterSave is re-subscribed on each related entity that came back, so saving that
				// related entity still notifies this one after deserialization.
				if(this._acccompany!=null)
				{
					this._acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._dangerousGoodsLookup = (DangerousGoodsLookupEntity)info.GetValue("_dangerousGoodsLookup", typeof(DangerousGoodsLookupEntity));
				if(this._dangerousGoodsLookup!=null)
				{
					this._dangerousGoodsLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(this._ppmAttributeLookup!=null)
				{
					this._ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._purchAttributeLookup = (PurchAttributeLookupEntity)info.GetValue("_purchAttributeLookup", typeof(PurchAttributeLookupEntity));
				if(this._purchAttributeLookup!=null)
				{
					this._purchAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after all related members are restored, so the fixup sees a complete object
				// graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Check if a property mapped onto a field is can be null and doesn't have a value, and therefor needs special logic on DeSync</summary>
		/// <param name="fieldIndex"></param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key field drops the matching related entity object, so the
			// navigator never points to a row the key no longer names.
			switch((ENTPURCHINVENTORYFieldIndex)fieldIndex)
			{
				case ENTPURCHINVENTORYFieldIndex.CoyId:
					// Signals the company side but leaves CoyId alone, since that field was just
					// changed by the caller.
					DesetupSyncAcccompany(true, false);
					break;
				case ENTPURCHINVENTORYFieldIndex.DglId:
					DesetupSyncDangerousGoodsLookup(true, false);
					break;
				case ENTPURCHINVENTORYFieldIndex.MlaIdShelfLifeDuration:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case ENTPURCHINVENTORYFieldIndex.PatIdPartType:
					DesetupSyncPurchAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the passed entity, for the name specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				case "DangerousGoodsLookup":
					this.DangerousGoodsLookup = (DangerousGoodsLookupEntity)entity;
					break;
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PurchAttributeLookup":
					this.PurchAttributeLookup = (PurchAttributeLookupEntity)entity;
					break;
				case "ENTOrderLines":
					this.ENTOrderLines.Add((ENTOrderLineEntity)entity);
					break;
				case "EntorderServiceComponentMappings":
					this.EntorderServiceComponentMappings.Add((EntorderServiceComponentMappingEntity)entity);
					break;
				case "ENTPurchInventoryAuditLogs":
					this.ENTPurchInventoryAuditLogs.Add((ENTPurchInventoryAuditLogEntity)entity);
					break;
				case "ENTPURCHINVENTORYEQUIPs":
					this.ENTPURCHINVENTORYEQUIPs.Add((ENTPURCHINVENTORYEQUIPEntity)entity);
					break;
				case "EntPurchInventoryLocations":
					this.EntPurchInventoryLocations.Add((EntPurchInventoryLocationEntity)entity);
					break;
				case "EntPurchInventoryPartsUseds":
					this.EntPurchInventoryPartsUseds.Add((EntPurchInventoryPartsUsedEntity)entity);
					break;
				case "EntPurchInventoryValues":
					this.EntPurchInventoryValues.Add((EntPurchInventoryValueEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection containing the relations for the field with the fieldName specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>relationcollection with relations for the field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection containing the relations for the field with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>relationcollection with relations for the field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Acccompany":
					toReturn.Add(ENTPURCHINVENTORYEntity.Relations.AcccompanyEntityUsingCoyId);
					break;
				case "DangerousGoodsLookup":
					toReturn.Add(ENTPURCHINVENTORYEntity.Relations.DangerousGoodsLookupEntityUsingDglId);
					break;
				case "PpmAttributeLookup":
					toReturn.Add(ENTPURCHINVENTORYEntity.Relations.PpmAttributeLookupEntityUsingMlaIdShelfLifeDuration);
					break;
				case "PurchAttributeLookup":
					toReturn.Add(ENTPURCHINVENTORYEntity.Relations.PurchAttributeLookupEntityUsingPatIdPartType);
					break;
				case "ENTOrderLines":
					toReturn.Add(ENTPURCHINVENTORYEntity.Relations.ENTOrderLineEntityUsingEpiId);
					break;
				case "EntorderServiceComponentMappings":
					toReturn.Add(ENTPURCHINVENTORYEntity.Relations.EntorderServiceComponentMappingEntityUsingEpiIdService);
					break;
				case "ENTPurchInventoryAuditLogs":
					toReturn.Add(ENTPURCHINVENTORYEntity.Relations.ENTPurchInventoryAuditLogEntityUsingEpiId);
					break;
				case "ENTPURCHINVENTORYEQUIPs":
					toReturn.Add(ENTPURCHINVENTORYEntity.Relations.ENTPURCHINVENTORYEQUIPEntityUsingEpiId);
					break;
				case "EntPurchInventoryLocations":
					toReturn.Add(ENTPURCHINVENTORYEntity.Relations.EntPurchInventoryLocationEntityUsingEpiId);
					break;
				case "EntPurchInventoryPartsUseds":
					toReturn.Add(ENTPURCHINVENTORYEntity.Relations.EntPurchInventoryPartsUsedEntityUsingEpiId);
					break;
				case "EntPurchInventoryValues":
					toReturn.Add(ENTPURCHINVENTORYEntity.Relations.EntPurchInventoryValueEntityUsingEpiId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Determines whether this entity has the related entity property for the relation specified as one-way with the name passed</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if a one-way relation is present with the name passed, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// A null name asks whether any one-way relation exists; this type declares none,
				// so the answer comes only from the base type.
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set to the property</param>
		/// <param name="fieldName">Name of the field onto which the relation is mapped</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				case "DangerousGoodsLookup":
					SetupSyncDangerousGoodsLookup(relatedEntity);
					break;
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PurchAttributeLookup":
					SetupSyncPurchAttributeLookup(relatedEntity);
					break;
				case "ENTOrderLines":
					this.ENTOrderLines.Add((ENTOrderLineEntity)relatedEntity);
					break;
				case "EntorderServiceComponentMappings":
					this.EntorderServiceComponentMappings.Add((EntorderServiceComponentMappingEntity)relatedEntity);
					break;
				case "ENTPurchInventoryAuditLogs":
					this.ENTPurchInventoryAuditLogs.Add((ENTPurchInventoryAuditLogEntity)relatedEntity);
					break;
				case "ENTPURCHINVENTORYEQUIPs":
					this.ENTPURCHINVENTORYEQUIPs.Add((ENTPURCHINVENTORYEQUIPEntity)relatedEntity);
					break;
				case "EntPurchInventoryLocations":
					this.EntPurchInventoryLocations.Add((EntPurchInventoryLocationEntity)relatedEntity);
					break;
				case "EntPurchInventoryPartsUseds":
					this.EntPurchInventoryPartsUseds.Add((EntPurchInventoryPartsUsedEntity)relatedEntity);
					break;
				case "EntPurchInventoryValues":
					this.EntPurchInventoryValues.Add((EntPurchInventoryValueEntity)relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property that maps to the passed relation. If it concerns a 1:1 or m:1 it will set the property to null, otherwise it will remove the entity from the collection property.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field onto which the relation is mapped</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Unsetting a many-to-one clears the foreign key field too, so the entity stops
				// pointing at the removed company or lookup.
				case "Acccompany":
					DesetupSyncAcccompany(false, true);
					break;
				case "DangerousGoodsLookup":
					DesetupSyncDangerousGoodsLookup(false, true);
					break;
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PurchAttributeLookup":
					DesetupSyncPurchAttributeLookup(false, true);
					break;
				case "ENTOrderLines":
					// The removal tells the child side only when signalRelatedEntityManyToOne is
					// true, which keeps the two sides from signalling each other in a loop.
					this.PerformRelatedEntityRemoval(this.ENTOrderLines, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntorderServiceComponentMappings":
					this.PerformRelatedEntityRemoval(this.EntorderServiceComponentMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTPurchInventoryAuditLogs":
					this.PerformRelatedEntityRemoval(this.ENTPurchInventoryAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTPURCHINVENTORYEQUIPs":
					this.PerformRelatedEntityRemoval(this.ENTPURCHINVENTORYEQUIPs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntPurchInventoryLocations":
					this.PerformRelatedEntityRemoval(this.EntPurchInventoryLocations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntPurchInventoryPartsUseds":
					this.PerformRelatedEntityRemoval(this.EntPurchInventoryPartsUseds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntPurchInventoryValues":
					this.PerformRelatedEntityRemoval(this.EntPurchInventoryValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entities referenced by this entity (entities this entity depends on, so required to be in db first: parents). </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referencing this entity (entities depending on this entity, so required to be in db after: children). </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._acccompany!=null)
			{
				toReturn.Add(this._acccompany);
			}
			if(this._dangerousGoodsLookup!=null)
			{
				toReturn.Add(this._dangerousGoodsLookup);
			}
			if(this._ppmAttributeLookup!=null)
			{
				toReturn.Add(this._ppmAttributeLookup);
			}
			if(this._purchAttributeLookup!=null)
			{
				toReturn.Add(this._purchAttributeLookup);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity (one-to-many and many-to-many related entities)  </summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ENTOrderLines);
			toReturn.Add(this.EntorderServiceComponentMappings);
			toReturn.Add(this.ENTPurchInventoryAuditLogs);
			toReturn.Add(this.ENTPURCHINVENTORYEQUIPs);
			toReturn.Add(this.EntPurchInventoryLocations);
			toReturn.Add(this.EntPurchInventoryPartsUseds);
			toReturn.Add(this.EntPurchInventoryValues);
			return toReturn;
		}
		
		/// <summary> Adds the data of this entity to the serialization info.</summary>
		/// <param name="info">The info parameter is used by the GetObjectData method during serialization to add data to be serialized.</param>
		/// <param name="context">The context parameter contains contextual information about the source or destination of the serialization and is supplied by the system.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections and those of an entity marked for deletion are written as null
				// to keep the payload small; on the other side they come back as null and are
				// created empty on first access.
				info.AddValue("_eNTOrderLines", ((this._eNTOrderLines!=null) && (this._eNTOrderLines.Count>0) && !this.MarkedForDeletion)?this._eNTOrderLines:null);
				info.AddValue("_entorderServiceComponentMappings", ((this._entorderServiceComponentMappings!=null) && (this._entorderServiceComponentMappings.Count>0) && !this.MarkedForDeletion)?this._entorderServiceComponentMappings:null);
				info.AddValue("_eNTPurchInventoryAuditLogs", ((this._eNTPurchInventoryAuditLogs!=null) && (this._eNTPurchInventoryAuditLogs.Count>0) && !this.MarkedForDeletion)?this._eNTPurchInventoryAuditLogs:null);
				info.AddValue("_eNTPURCHINVENTORYEQUIPs", ((this._eNTPURCHINVENTORYEQUIPs!=null) && (this._eNTPURCHINVENTORYEQUIPs.Count>0) && !this.MarkedForDeletion)?this._eNTPURCHINVENTORYEQUIPs:null);
				info.AddValue("_entPurchInventoryLocations", ((this._entPurchInventoryLocations!=null) && (this._entPurchInventoryLocations.Count>0) && !this.MarkedForDeletion)?this._entPurchInventoryLocations:null);
				info.AddValue("_entPurchInventoryPartsUseds", ((this._entPurchInventoryPartsUseds!=null) && (this._entPurchInventoryPartsUseds.Count>0) && !this.MarkedForDeletion)?this._entPurchInventoryPartsUseds:null);
				info.AddValue("_entPurchInventoryValues", ((this._entPurchInventoryValues!=null) && (this._entPurchInventoryValues.Count>0) && !this.MarkedForDeletion)?this._entPurchInventoryValues:null);
				// Related entities of an entity marked for deletion are not serialized.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?this._acccompany:null));
				info.AddValue("_dangerousGoodsLookup", (!this.MarkedForDeletion?this._dangerousGoodsLookup:null));
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?this._ppmAttributeLookup:null));
				info.AddValue("_purchAttributeLookup", (!this.MarkedForDeletion?this._purchAttributeLookup:null));

			}
			// The base data is written last and in fast mode is the only data written, matching
			// the constructor that reads related members only in the other mode.
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of the ENTPURCHINVENTORYEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>This method is only usable for relations defined in this project, it will not return relations for subtypes or supertypes defined in other projects or external assemblies</remarks>
		/// <returns>A list of all relations this entity has, or an empty list if the entity has none.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ENTPURCHINVENTORYRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ENTOrderLineEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTOrderLines()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Children are found by their EpiId matching this entity's key, so an unsaved entity
			// with a null EpiId finds nothing.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ENTOrderLineFields.EpiId, null, ComparisonOperator.Equal, this.EpiId));
			return toReturn;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'EntorderServiceComponentMappingEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntorderServiceComponentMappings()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Service component mappings point to this item through EpiIdService, not EpiId.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EntorderServiceComponentMappingFields.EpiIdService, null, ComparisonOperator.Equal, this.EpiId));
			return toReturn;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ENTPurchInventoryAuditLogEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPurchInventoryAuditLogs()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPurchInventoryAuditLogFields.EpiId, null, ComparisonOperator.Equal, this.EpiId));
			return toReturn;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ENTPURCHINVENTORYEQUIPEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPURCHINVENTORYEQUIPs()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPURCHINVENTORYEQUIPFields.EpiId, null, ComparisonOperator.Equal, this.EpiId));
			return toReturn;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'EntPurchInventoryLocationEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntPurchInventoryLocations()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EntPurchInventoryLocationFields.EpiId, null, ComparisonOperator.Equal, this.EpiId));
			return toReturn;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'EntPurchInventoryPartsUsedEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntPurchInventoryPartsUseds()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EntPurchInventoryPartsUsedFields.EpiId, null, ComparisonOperator.Equal, this.EpiId));
			return toReturn;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'EntPurchInventoryValueEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntPurchInventoryValues()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EntPurchInventoryValueFields.EpiId, null, ComparisonOperator.Equal, this.EpiId));
			return toReturn;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'AcccompanyEntity' using a relation of type 'm:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return toReturn;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'DangerousGoodsLookupEntity' using a relation of type 'm:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDangerousGoodsLookup()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(DangerousGoodsLookupFields.DglId, null, ComparisonOperator.Equal, this.DglId));
			return toReturn;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PpmAttributeLookupEntity' using a relation of type 'm:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The shelf-life lookup is joined on MlaId against this entity's
			// MlaIdShelfLifeDuration field.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdShelfLifeDuration));
			return toReturn;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PurchAttributeLookupEntity' using a relation of type 'm:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPurchAttributeLookup()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The part-type lookup is joined on PatId against this entity's PatIdPartType field.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PurchAttributeLookupFields.PatId, null, ComparisonOperator.Equal, this.PatIdPartType));
			return toReturn;
		}



		/// <summary>Creates a new entity using the factory related to this entity. This is a utility method for routines which work with entities, it selects the right factory.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ENTPURCHINVENTORYEntityFactory));
		}
	
		/// <summary>to be used by the code within Save() to add new member EntityCollection objects to the queue. This to avoid endless loops when there are
		/// circular relations. This method is for all member EntityCollection objects</summary>
		/// <param name="collectionsQueue">the IEntityCollection queue on which the new member objects should be added</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The order these collections are queued in must match
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, because
			// they are read back by position alone.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._eNTOrderLines);
			collectionsQueue.Enqueue(this._entorderServiceComponentMappings);
			collectionsQueue.Enqueue(this._eNTPurchInventoryAuditLogs);
			collectionsQueue.Enqueue(this._eNTPURCHINVENTORYEQUIPs);
			collectionsQueue.Enqueue(this._entPurchInventoryLocations);
			collectionsQueue.Enqueue(this._entPurchInventoryPartsUseds);
			collectionsQueue.Enqueue(this._entPurchInventoryValues);
		}

		/// <summary>to be used by the code within Save() to get member EntityCollection objects from the queue, assuming they were added in the exact
		/// same order as their save actions were enqueued (so there's no looking for which EntityCollection has to be dequeued first).
		/// This method is for all member EntityCollection objects.</summary>
		/// <param name="collectionsQueue">the IEntityCollection queue from which the member objects should be fetched</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Read back in the same order they were queued; reordering either method would cast a
			// collection into the wrong field.
			this._eNTOrderLines = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTOrderLineEntity>)collectionsQueue.Dequeue();
			this._entorderServiceComponentMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntorderServiceComponentMappingEntity>)collectionsQueue.Dequeue();
			this._eNTPurchInventoryAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPurchInventoryAuditLogEntity>)collectionsQueue.Dequeue();
			this._eNTPURCHINVENTORYEQUIPs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPURCHINVENTORYEQUIPEntity>)collectionsQueue.Dequeue();
			this._entPurchInventoryLocations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntPurchInventoryLocationEntity>)collectionsQueue.Dequeue();
			this._entPurchInventoryPartsUseds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntPurchInventoryPartsUsedEntity>)collectionsQueue.Dequeue();
			this._entPurchInventoryValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntPurchInventoryValueEntity>)collectionsQueue.Dequeue();
		}
				
		/// <summary>Determines whether this entity type has any EntityCollection typed members which are set</summary>
		/// <returns>true if there are any EntityCollection typed members which are set</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts a collection as populated once it exists, even when it is empty.
			toReturn = toReturn || (this._eNTOrderLines != null);
			toReturn = toReturn || (this._entorderServiceComponentMappings != null);
			toReturn = toReturn || (this._eNTPurchInventoryAuditLogs != null);
			toReturn = toReturn || (this._eNTPURCHINVENTORYEQUIPs != null);
			toReturn = toReturn || (this._entPurchInventoryLocations != null);
			toReturn = toReturn || (this._entPurchInventoryPartsUseds != null);
			toReturn = toReturn || (this._entPurchInventoryValues != null);
			return (toReturn || base.HasPopulatedMemberEntityCollections());
		}

		/// <summary>to be used by the code within Save() to add new member EntityCollection objects to the queue. This to avoid endless loops when there are
		/// circular relations. This method is for all member EntityCollection objects</summary>
		/// <param name="collectionsQueue">the IEntityCollection queue on which the new member objects should be added</param>
		/// <param name="requiredQueue">The boolean queue with information about EntityCollection has to be saved.</param>		
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection, in the fixed order, and a false
			// flag queues null for that position.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTOrderLineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTOrderLineEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntorderServiceComponentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntorderServiceComponentMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPurchInventoryAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPurchInventoryAuditLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPURCHINVENTORYEQUIPEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHINVENTORYEQUIPEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntPurchInventoryLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntPurchInventoryLocationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntPurchInventoryPartsUsedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntPurchInventoryPartsUsedEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntPurchInventoryValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntPurchInventoryValueEntityFactory))) : null);
		}
		/// <summary>Gets all related data objects, stored by name. This method is used when recursive saves or deletes are performed.</summary>
		/// <returns>Dictionary with per name of the related member the related entity or entity collection</returns>
		protected override Dictionary<string, object> GetRelatedData() 
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompany", this._acccompany);
			toReturn.Add("DangerousGoodsLookup", this._dangerousGoodsLookup);
			toReturn.Add("PpmAttributeLookup", this._ppmAttributeLookup);
			toReturn.Add("PurchAttributeLookup", this._purchAttributeLookup);
			toReturn.Add("ENTOrderLines", this._eNTOrderLines);
			toReturn.Add("EntorderServiceComponentMappings", this._entorderServiceComponentMappings);
			toReturn.Add("ENTPurchInventoryAuditLogs", this._eNTPurchInventoryAuditLogs);
			toReturn.Add("ENTPURCHINVENTORYEQUIPs", this._eNTPURCHINVENTORYEQUIPs);
			toReturn.Add("EntPurchInventoryLocations", this._entPurchInventoryLocations);
			toReturn.Add("EntPurchInventoryPartsUseds", this._entPurchInventoryPartsUseds);
			toReturn.Add("EntPurchInventoryValues", this._entPurchInventoryValues);
			return toReturn;
		}

		/// <summary> Creates the member variables</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs after the fields are created, so injected members can rely
			// on them.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the helper class private variables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty table, so a lookup by any field name finds an entry
			// instead of failing.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpRentedFrom", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DglId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EciId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiAllocatedQuantity", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiAvgLeadTime", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiCertificateName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiCertificateRequired", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiDangerousGoods", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiDrawingPos", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiHarmonizedNumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiHarmonizedWeight", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiLastPurchaseCost", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiLastSalesCost", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiLeadTime", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiMakersRef", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiOperationalMinStock", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiPlateSheetNumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiQrcodeImage", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiRented", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiReorderQty", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiShelfLifeDuration", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiVolume", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiWeight", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppComment", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppCritical", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppEpiMaxStock", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppEpiMinStock", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppEpiStockItem", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppRob", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdShelfLifeDuration", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MunId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MunIdVolume", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MunIdWeight", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatIdPartType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _acccompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field index passed here is the foreign key cleared when resetFKFields is true.
			this.PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHINVENTORYRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "ENTPURCHINVENTORies", resetFKFields, new int[] { (int)ENTPURCHINVENTORYFieldIndex.CoyId } );
			// Cleared after the desync call, because that call needs the old reference to unhook
			// its event handler.
			_acccompany = null;
		}

		/// <summary>setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, so no events are unhooked and
			// re-hooked.
			if(_acccompany!=relatedEntity)
			{		
				// The old company is fully detached, with its foreign key reset, before the new
				// one is hooked up.
				DesetupSyncAcccompany(true, true);
				_acccompany = (AcccompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHINVENTORYRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] {  } );
			}
		}
			
		/// <summary>Handles property change notifications which are sent from Related Entities via the PropertyChanged event. This method notifies this entity that a property has changed in one of its related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnAcccompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No company property is tracked, so changes from the related entity are ignored.
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _dangerousGoodsLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDangerousGoodsLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _dangerousGoodsLookup, new PropertyChangedEventHandler( OnDangerousGoodsLookupPropertyChanged ), "DangerousGoodsLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHINVENTORYRelations.DangerousGoodsLookupEntityUsingDglIdStatic, true, signalRelatedEntity, "ENTPURCHINVENTORies", resetFKFields, new int[] { (int)ENTPURCHINVENTORYFieldIndex.DglId } );
			_dangerousGoodsLookup = null;
		}

		/// <summary>setups the sync logic for member _dangerousGoodsLookup</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncDangerousGoodsLookup(IEntityCore relatedEntity)
		{
			if(_dangerousGoodsLookup!=relatedEntity)
			{		
				DesetupSyncDangerousGoodsLookup(true, true);
				_dangerousGoodsLookup = (DangerousGoodsLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _dangerousGoodsLookup, new PropertyChangedEventHandler( OnDangerousGoodsLookupPropertyChanged ), "DangerousGoodsLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHINVENTORYRelations.DangerousGoodsLookupEntityUsingDglIdStatic, true, new string[] {  } );
			}
		}
			
		/// <summary>Handles property change notifications which are sent from Related Entities via the PropertyChanged event. This method notifies this entity that a property has changed in one of its related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnDangerousGoodsLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHINVENTORYRelations.PpmAttributeLookupEntityUsingMlaIdShelfLifeDurationStatic, true, signalRelatedEntity, "ENTPURCHINVENTORies", resetFKFields, new int[] { (int)ENTPURCHINVENTORYFieldIndex.MlaIdShelfLifeDuration } );
			_ppmAttributeLookup = null;
		}

		/// <summary>setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHINVENTORYRelations.PpmAttributeLookupEntityUsingMlaIdShelfLifeDurationStatic, true, new string[] {  } );
			}
		}
			
		/// <summary>Handles property change notifications which are sent from Related Entities via the PropertyChanged event. This method notifies this entity that a property has changed in one of its related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPpmAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _purchAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPurchAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _purchAttributeLookup, new PropertyChangedEventHandler( OnPurchAttributeLookupPropertyChanged ), "PurchAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHINVENTORYRelations.PurchAttributeLookupEntityUsingPatIdPartTypeStatic, true, signalRelatedEntity, "ENTPURCHINVENTORies", resetFKFields, new int[] { (int)ENTPURCHINVENTORYFieldIndex.PatIdPartType } );
			_purchAttributeLookup = null;
		}

		/// <summary>setups the sync logic for member _purchAttributeLookup</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncPurchAttributeLookup(IEntityCore relatedEntity)
		{
			if(_purchAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPurchAttributeLookup(true, true);
				_purchAttributeLookup = (PurchAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _purchAttributeLookup, new PropertyChangedEventHandler( OnPurchAttributeLookupPropertyChanged ), "PurchAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHINVENTORYRelations.PurchAttributeLookupEntityUsingPatIdPartTypeStatic, true, new string[] {  } );
			}
		}
			
		/// <summary>Handles property change notifications which are sent from Related Entities via the PropertyChanged event. This method notifies this entity that a property has changed in one of its related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPurchAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed fields are used as given; only when none are passed is a fresh field set
			// created.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and means no custom validator is attached.
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}


		/// <summary>Gets the Relations collection with the relations supported by this type</summary>
		/// <returns>an ENTPURCHINVENTORYRelations object.</returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ENTPURCHINVENTORYRelations Relations
		{
			// A new relations object is built on each access.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ENTPURCHINVENTORYRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>Prefetch path template for navigator ENTOrderLines.</summary>
		public static IPrefetchPathElement2 PrefetchPathENTOrderLines
		{
			get
			{
				// Uses the first relation found for this navigator; the name must match a case in
				// GetRelationsForField or the index fails.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTOrderLineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTOrderLineEntityFactory))), (IEntityRelation)GetRelationsForField("ENTOrderLines")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHINVENTORYEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderLineEntity, 0, null, null, null, null, "ENTOrderLines", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);		}
		}
		/// <summary>Prefetch path template for navigator EntorderServiceComponentMappings.</summary>
		public static IPrefetchPathElement2 PrefetchPathEntorderServiceComponentMappings
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntorderServiceComponentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntorderServiceComponentMappingEntityFactory))), (IEntityRelation)GetRelationsForField("EntorderServiceComponentMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHINVENTORYEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntorderServiceComponentMappingEntity, 0, null, null, null, null, "EntorderServiceComponentMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);		}
		}
		/// <summary>Prefetch path template for navigator ENTPurchInventoryAuditLogs.</summary>
		public static IPrefetchPathElement2 PrefetchPathENTPurchInventoryAuditLogs
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPurchInventoryAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPurchInventoryAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("ENTPurchInventoryAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHINVENTORYEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchInventoryAuditLogEntity, 0, null, null, null, null, "ENTPurchInventoryAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);		}
		}
		/// <summary>Prefetch path template for navigator ENTPURCHINVENTORYEQUIPs.</summary>
		public static IPrefetchPathElement2 PrefetchPathENTPURCHINVENTORYEQUIPs
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPURCHINVENTORYEQUIPEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHINVENTORYEQUIPEntityFactory))), (IEntityRelation)GetRelationsForField("ENTPURCHINVENTORYEQUIPs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHINVENTORYEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHINVENTORYEQUIPEntity, 0, null, null, null, null, "ENTPURCHINVENTORYEQUIPs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);		}
		}
		/// <summary>Prefetch path template for navigator EntPurchInventoryLocations.</summary>
		public static IPrefetchPathElement2 PrefetchPathEntPurchInventoryLocations
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntPurchInventoryLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntPurchInventoryLocationEntityFactory))), (IEntityRelation)GetRelationsForField("EntPurchInventoryLocations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHINVENTORYEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchInventoryLocationEntity, 0, null, null, null, null, "EntPurchInventoryLocations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);		}
		}
		/// <summary>Prefetch path template for navigator EntPurchInventoryPartsUseds.</summary>
		public static IPrefetchPathElement2 PrefetchPathEntPurchInventoryPartsUseds
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntPurchInventoryPartsUsedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntPurchInventoryPartsUsedEntityFactory))), (IEntityRelation)GetRelationsForField("EntPurchInventoryPartsUseds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHINVENTORYEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchInventoryPartsUsedEntity, 0, null, null, null, null, "EntPurchInventoryPartsUseds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);		}
		}
		/// <summary>Prefetch path template for navigator EntPurchInventoryValues.</summary>
		public static IPrefetchPathElement2 PrefetchPathEntPurchInventoryValues
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntPurchInventoryValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntPurchInventoryValueEntityFactory))), (IEntityRelation)GetRelationsForField("EntPurchInventoryValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHINVENTORYEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchInventoryValueEntity, 0, null, null, null, null, "EntPurchInventoryValues", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);		}
		}
		/// <summary>Prefetch path template for navigator Acccompany.</summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHINVENTORYEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);		}
		}
		/// <summary>Prefetch path template for navigator DangerousGoodsLookup.</summary>
		public static IPrefetchPathElement2 PrefetchPathDangerousGoodsLookup
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DangerousGoodsLookupEntityFactory))), (IEntityRelation)GetRelationsForField("DangerousGoodsLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHINVENTORYEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DangerousGoodsLookupEntity, 0, null, null, null, null, "DangerousGoodsLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);		}
		}
		/// <summary>Prefetch path template for navigator PpmAttributeLookup.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHINVENTORYEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);		}
		}
		/// <summary>Prefetch path template for navigator PurchAttributeLookup.</summary>
		public static IPrefetchPathElement2 PrefetchPathPurchAttributeLookup
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PurchAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHINVENTORYEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchAttributeLookupEntity, 0, null, null, null, null, "PurchAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);		}
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get
			{
				return ENTPURCHINVENTORYEntity.CustomProperties;
			}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ENTPURCHINVENTORYEntity.FieldsCustomProperties;}
		}

		/// <summary>The CmpRentedFrom property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.String CmpRentedFrom
		{
			get { return (System.String)GetValue((int)ENTPURCHINVENTORYFieldIndex.CmpRentedFrom, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.CmpRentedFrom, value); }
		}

		/// <summary>The CoyId property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)ENTPURCHINVENTORYFieldIndex.CoyId, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.CoyId, value); }
		}

		/// <summary>The DglId property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.String DglId
		{
			get { return (System.String)GetValue((int)ENTPURCHINVENTORYFieldIndex.DglId, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.DglId, value); }
		}

		/// <summary>The EciId property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.String EciId
		{
			get { return (System.String)GetValue((int)ENTPURCHINVENTORYFieldIndex.EciId, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EciId, value); }
		}

		/// <summary>The EpiAllocatedQuantity property of the Entity ENTPURCHINVENTORY</summary>
		public virtual Nullable<System.Int32> EpiAllocatedQuantity
		{
			// Passing false for the default flag returns null for an unset value, so this nullable
			// property reads as no value rather than as a default.
			get { return (Nullable<System.Int32>)GetValue((int)ENTPURCHINVENTORYFieldIndex.EpiAllocatedQuantity, false); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EpiAllocatedQuantity, value); }
		}

		/// <summary>The EpiAvgLeadTime property of the Entity ENTPURCHINVENTORY</summary>
		public virtual Nullable<System.Int32> EpiAvgLeadTime
		{
			get { return (Nullable<System.Int32>)GetValue((int)ENTPURCHINVENTORYFieldIndex.EpiAvgLeadTime, false); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EpiAvgLeadTime, value); }
		}

		/// <summary>The EpiCertificateName property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.String EpiCertificateName
		{
			get { return (System.String)GetValue((int)ENTPURCHINVENTORYFieldIndex.EpiCertificateName, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EpiCertificateName, value); }
		}

		/// <summary>The EpiCertificateRequired property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.Boolean EpiCertificateRequired
		{
			// Passing true for the default flag means an unset value reads as the type default,
			// here false.
			get { return (System.Boolean)GetValue((int)ENTPURCHINVENTORYFieldIndex.EpiCertificateRequired, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EpiCertificateRequired, value); }
		}

		/// <summary>The EpiCreatedBy property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.String EpiCreatedBy
		{
			get { return (System.String)GetValue((int)ENTPURCHINVENTORYFieldIndex.EpiCreatedBy, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EpiCreatedBy, value); }
		}

		/// <summary>The EpiCreatedOn property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.DateTime EpiCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ENTPURCHINVENTORYFieldIndex.EpiCreatedOn, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EpiCreatedOn, value); }
		}

		/// <summary>The EpiDangerousGoods property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.Boolean EpiDangerousGoods
		{
			get { return (System.Boolean)GetValue((int)ENTPURCHINVENTORYFieldIndex.EpiDangerousGoods, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EpiDangerousGoods, value); }
		}

		/// <summary>The EpiDeleted property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.Boolean EpiDeleted
		{
			get { return (System.Boolean)GetValue((int)ENTPURCHINVENTORYFieldIndex.EpiDeleted, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EpiDeleted, value); }
		}

		/// <summary>The EpiDrawingPos property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.String EpiDrawingPos
		{
			get { return (System.String)GetValue((int)ENTPURCHINVENTORYFieldIndex.EpiDrawingPos, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EpiDrawingPos, value); }
		}

		/// <summary>The EpiHarmonizedNumber property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.String EpiHarmonizedNumber
		{
			get { return (System.String)GetValue((int)ENTPURCHINVENTORYFieldIndex.EpiHarmonizedNumber, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EpiHarmonizedNumber, value); }
		}

		/// <summary>The EpiHarmonizedWeight property of the Entity ENTPURCHINVENTORY</summary>
		public virtual Nullable<System.Decimal> EpiHarmonizedWeight
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ENTPURCHINVENTORYFieldIndex.EpiHarmonizedWeight, false); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EpiHarmonizedWeight, value); }
		}

		/// <summary>The EpiId property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.String EpiId
		{
			get { return (System.String)GetValue((int)ENTPURCHINVENTORYFieldIndex.EpiId, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EpiId, value); }
		}

		/// <summary>The EpiLastPurchaseCost property of the Entity ENTPURCHINVENTORY</summary>
		public virtual Nullable<System.Decimal> EpiLastPurchaseCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ENTPURCHINVENTORYFieldIndex.EpiLastPurchaseCost, false); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EpiLastPurchaseCost, value); }
		}

		/// <summary>The EpiLastSalesCost property of the Entity ENTPURCHINVENTORY</summary>
		public virtual Nullable<System.Decimal> EpiLastSalesCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ENTPURCHINVENTORYFieldIndex.EpiLastSalesCost, false); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EpiLastSalesCost, value); }
		}

		/// <summary>The EpiLeadTime property of the Entity ENTPURCHINVENTORY</summary>
		public virtual Nullable<System.Int32> EpiLeadTime
		{
			get { return (Nullable<System.Int32>)GetValue((int)ENTPURCHINVENTORYFieldIndex.EpiLeadTime, false); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EpiLeadTime, value); }
		}

		/// <summary>The EpiMakersRef property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.String EpiMakersRef
		{
			get { return (System.String)GetValue((int)ENTPURCHINVENTORYFieldIndex.EpiMakersRef, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EpiMakersRef, value); }
		}

		/// <summary>The EpiOperationalMinStock property of the Entity ENTPURCHINVENTORY</summary>
		public virtual Nullable<System.Int32> EpiOperationalMinStock
		{
			get { return (Nullable<System.Int32>)GetValue((int)ENTPURCHINVENTORYFieldIndex.EpiOperationalMinStock, false); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EpiOperationalMinStock, value); }
		}

		/// <summary>The EpiPlateSheetNumber property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.String EpiPlateSheetNumber
		{
			get { return (System.String)GetValue((int)ENTPURCHINVENTORYFieldIndex.EpiPlateSheetNumber, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EpiPlateSheetNumber, value); }
		}

		/// <summary>The EpiQrcodeImage property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.Byte[] EpiQrcodeImage
		{
			get { return (System.Byte[])GetValue((int)ENTPURCHINVENTORYFieldIndex.EpiQrcodeImage, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EpiQrcodeImage, value); }
		}

		/// <summary>The EpiRented property of the Entity ENTPURCHINVENTORY</summary>
		public virtual Nullable<System.Boolean> EpiRented
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ENTPURCHINVENTORYFieldIndex.EpiRented, false); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EpiRented, value); }
		}

		/// <summary>The EpiReorderQty property of the Entity ENTPURCHINVENTORY</summary>
		public virtual Nullable<System.Int32> EpiReorderQty
		{
			get { return (Nullable<System.Int32>)GetValue((int)ENTPURCHINVENTORYFieldIndex.EpiReorderQty, false); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EpiReorderQty, value); }
		}

		/// <summary>The EpiShelfLifeDuration property of the Entity ENTPURCHINVENTORY</summary>
		public virtual Nullable<System.Int32> EpiShelfLifeDuration
		{
			get { return (Nullable<System.Int32>)GetValue((int)ENTPURCHINVENTORYFieldIndex.EpiShelfLifeDuration, false); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EpiShelfLifeDuration, value); }
		}

		/// <summary>The EpiUpdatedBy property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.String EpiUpdatedBy
		{
			get { return (System.String)GetValue((int)ENTPURCHINVENTORYFieldIndex.EpiUpdatedBy, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EpiUpdatedBy, value); }
		}

		/// <summary>The EpiUpdatedOn property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.DateTime EpiUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ENTPURCHINVENTORYFieldIndex.EpiUpdatedOn, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EpiUpdatedOn, value); }
		}

		/// <summary>The EpiVolume property of the Entity ENTPURCHINVENTORY</summary>
		public virtual Nullable<System.Decimal> EpiVolume
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ENTPURCHINVENTORYFieldIndex.EpiVolume, false); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EpiVolume, value); }
		}

		/// <summary>The EpiWeight property of the Entity ENTPURCHINVENTORY</summary>
		public virtual Nullable<System.Decimal> EpiWeight
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ENTPURCHINVENTORYFieldIndex.EpiWeight, false); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EpiWeight, value); }
		}

		/// <summary>The EppComment property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.String EppComment
		{
			get { return (System.String)GetValue((int)ENTPURCHINVENTORYFieldIndex.EppComment, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EppComment, value); }
		}

		/// <summary>The EppCritical property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.Boolean EppCritical
		{
			get { return (System.Boolean)GetValue((int)ENTPURCHINVENTORYFieldIndex.EppCritical, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EppCritical, value); }
		}

		/// <summary>The EppEpiMaxStock property of the Entity ENTPURCHINVENTORY</summary>
		public virtual Nullable<System.Int32> EppEpiMaxStock
		{
			get { return (Nullable<System.Int32>)GetValue((int)ENTPURCHINVENTORYFieldIndex.EppEpiMaxStock, false); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EppEpiMaxStock, value); }
		}

		/// <summary>The EppEpiMinStock property of the Entity ENTPURCHINVENTORY</summary>
		public virtual Nullable<System.Int32> EppEpiMinStock
		{
			get { return (Nullable<System.Int32>)GetValue((int)ENTPURCHINVENTORYFieldIndex.EppEpiMinStock, false); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EppEpiMinStock, value); }
		}

		/// <summary>The EppEpiStockItem property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.Boolean EppEpiStockItem
		{
			get { return (System.Boolean)GetValue((int)ENTPURCHINVENTORYFieldIndex.EppEpiStockItem, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EppEpiStockItem, value); }
		}

		/// <summary>The EppName property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.String EppName
		{
			get { return (System.String)GetValue((int)ENTPURCHINVENTORYFieldIndex.EppName, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EppName, value); }
		}

		/// <summary>The EppRob property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.Int32 EppRob
		{
			get { return (System.Int32)GetValue((int)ENTPURCHINVENTORYFieldIndex.EppRob, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.EppRob, value); }
		}

		/// <summary>The MlaIdShelfLifeDuration property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.String MlaIdShelfLifeDuration
		{
			get { return (System.String)GetValue((int)ENTPURCHINVENTORYFieldIndex.MlaIdShelfLifeDuration, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.MlaIdShelfLifeDuration, value); }
		}

		/// <summary>The MunId property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.String MunId
		{
			get { return (System.String)GetValue((int)ENTPURCHINVENTORYFieldIndex.MunId, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.MunId, value); }
		}

		/// <summary>The MunIdVolume property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.String MunIdVolume
		{
			get { return (System.String)GetValue((int)ENTPURCHINVENTORYFieldIndex.MunIdVolume, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.MunIdVolume, value); }
		}

		/// <summary>The MunIdWeight property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.String MunIdWeight
		{
			get { return (System.String)GetValue((int)ENTPURCHINVENTORYFieldIndex.MunIdWeight, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.MunIdWeight, value); }
		}

		/// <summary>The PatIdPartType property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.String PatIdPartType
		{
			get { return (System.String)GetValue((int)ENTPURCHINVENTORYFieldIndex.PatIdPartType, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.PatIdPartType, value); }
		}

		/// <summary>The Rowguid property of the Entity ENTPURCHINVENTORY</summary>
		public virtual System.Guid Rowguid
		{
			// An unset Rowguid reads as a default value rather than null.
			get { return (System.Guid)GetValue((int)ENTPURCHINVENTORYFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ENTPURCHINVENTORYFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ENTOrderLineEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ENTOrderLineEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTOrderLineEntity> ENTOrderLines
		{
			// The collection is made on first access, so reading the property on a deserialized
			// entity whose collection was sent as null gives an empty collection.
			get { return GetOrCreateEntityCollection<ENTOrderLineEntity, ENTOrderLineEntityFactory>("ENTPURCHINVENTORY", true, false, ref _eNTOrderLines); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'EntorderServiceComponentMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EntorderServiceComponentMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntorderServiceComponentMappingEntity> EntorderServiceComponentMappings
		{
			get { return GetOrCreateEntityCollection<EntorderServiceComponentMappingEntity, EntorderServiceComponentMappingEntityFactory>("ENTPURCHINVENTORY", true, false, ref _entorderServiceComponentMappings); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ENTPurchInventoryAuditLogEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ENTPurchInventoryAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchInventoryAuditLogEntity> ENTPurchInventoryAuditLogs
		{
			get { return GetOrCreateEntityCollection<ENTPurchInventoryAuditLogEntity, ENTPurchInventoryAuditLogEntityFactory>("ENTPURCHINVENTORY", true, false, ref _eNTPurchInventoryAuditLogs); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ENTPURCHINVENTORYEQUIPEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ENTPURCHINVENTORYEQUIPEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHINVENTORYEQUIPEntity> ENTPURCHINVENTORYEQUIPs
		{
			get { return GetOrCreateEntityCollection<ENTPURCHINVENTORYEQUIPEntity, ENTPURCHINVENTORYEQUIPEntityFactory>("ENTPURCHINVENTORY", true, false, ref _eNTPURCHINVENTORYEQUIPs); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'EntPurchInventoryLocationEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EntPurchInventoryLocationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntPurchInventoryLocationEntity> EntPurchInventoryLocations
		{
			get { return GetOrCreateEntityCollection<EntPurchInventoryLocationEntity, EntPurchInventoryLocationEntityFactory>("ENTPURCHINVENTORY", true, false, ref _entPurchInventoryLocations); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'EntPurchInventoryPartsUsedEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EntPurchInventoryPartsUsedEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntPurchInventoryPartsUsedEntity> EntPurchInventoryPartsUseds
		{
			get { return GetOrCreateEntityCollection<EntPurchInventoryPartsUsedEntity, EntPurchInventoryPartsUsedEntityFactory>("ENTPURCHINVENTORY", true, false, ref _entPurchInventoryPartsUseds); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'EntPurchInventoryValueEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EntPurchInventoryValueEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntPurchInventoryValueEntity> EntPurchInventoryValues
		{
			get { return GetOrCreateEntityCollection<EntPurchInventoryValueEntity, EntPurchInventoryValueEntityFactory>("ENTPURCHINVENTORY", true, false, ref _entPurchInventoryValues); }
		}

		/// <summary>Gets / sets related entity of type 'AcccompanyEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get { return _acccompany; }
			set
			{
				// During deserialization the relation is linked directly, skipping the change
				// checks that would otherwise run on each related entity as it is restored.
				if(this.IsDeserializing)
				{
					SetupSyncAcccompany(value);
				}
				else
				{
					// Outside deserialization the base type links both sides, and the foreign key
					// sync follows from that.
					SetSingleRelatedEntityNavigator(value, "ENTPURCHINVENTORies", "Acccompany", _acccompany, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'DangerousGoodsLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual DangerousGoodsLookupEntity DangerousGoodsLookup
		{
			get { return _dangerousGoodsLookup; }
			set
			{
				// The same deserialization shortcut applies to the dangerous goods lookup.
				if(this.IsDeserializing)
				{
					SetupSyncDangerousGoodsLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ENTPURCHINVENTORies", "DangerousGoodsLookup", _dangerousGoodsLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			set
			{
				// The same deserialization shortcut applies to the shelf-life lookup.
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ENTPURCHINVENTORies", "PpmAttributeLookup", _ppmAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PurchAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PurchAttributeLookupEntity PurchAttributeLookup
		{
			get { return _purchAttributeLookup; }
			set
			{
				// The same deserialization shortcut applies to the part-type lookup.
				if(this.IsDeserializing)
				{
					SetupSyncPurchAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ENTPURCHINVENTORies", "PurchAttributeLookup", _purchAttributeLookup, true); 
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
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHINVENTORYEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether this entity passed its validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when validity actually changes, so repeated validations
				// with the same outcome stay silent.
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

		/// <summary>Runs the validation rules of this entity and sets the field errors.</summary>
		/// <returns>true if the entity has no field errors</returns>
		public bool ValidateThis()
		{
			// Every rule runs even after one fails, so all field errors are gathered in one pass.
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				// A null or empty result means the rule passed; any other text becomes the error
				// for the field named by the rule's key.
				if(!string.IsNullOrEmpty(result))
				{
					// Errors from earlier runs are not cleared here, so a field that now passes
					// may still hold an old error until something else resets it.
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged on all recorded field errors, not only those from this run, so
			// errors set through SetRelatedEntityFieldError also make the entity invalid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Sets the created and updated audit fields from the current user and time.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so one must be
			// registered before any entity of this type is saved.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit columns are found by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its prefix.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are set only while the entity is new, so a later update never
				// changes who created the record or when.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place instead of clearing
						// it.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, so stamps from servers in
						// different time zones are not directly comparable.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// Updated fields are stamped on every save, including the first insert, so a new
				// record gets equal created and updated times.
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

		/// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a missing primary key before it is saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			// Runs before any of this type's checks, so the base type's save hooks see the entity
			// before audit stamping, validation or key generation.
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the created and updated fields are saved exactly as the
			// caller left them, including a default DateTime if nothing was assigned.
			if(!ByPassAutoAuditing)
			{
				// Audit fields are stamped before validation, so a rule that checks the created or
				// updated fields sees the stamped values, not the caller's.
				SetAuditFields();
			}
			// A failed validation stops the save by throwing, so no key is generated and nothing
			// is written for an invalid entity.
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				// The error list can be null when a rule failed without a field error being
				// recorded, so the message may end with no detail lines.
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// The exception carries this entity, so a caller can read its field errors rather
				// than parse the message text.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// Key generation only applies to new entities; an existing entity keeps the key it was
			// fetched with.
			if(this.IsNew)
			{
				IEntity2 entity = this;
				// Only a single-field primary key is filled in; a composite key is left for the
				// caller to set.
				if(entity.PrimaryKeyFields.Count == 1)
				{
					// Only string keys are generated here; any other key type is left to the
					// database or the caller.
					if(entity.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A key the caller already assigned, such as through the constructor
						// taking epiId, is never overwritten.
						if(entity.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides per entity whether its key scheme applies;
							// when it does not, the key stays null and the save goes on with it.
							if(keyGenerator.IsEvraToStandardIdentifier(entity))
							{
								string primaryKey = keyGenerator.GeneratePrimaryKey(entity);
								entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets an error on the field specified and signals the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets outside code flag an error on this entity's field, for example from a check on
			// a related entity, and it blocks the next save through ValidateThis.
			this.SetEntityFieldError(fieldname, result, false);
			// Raising the property-changed event makes bound UI refresh and show the new error.
			this.OnPropertyChanged(fieldname);
		}
	}
}
