using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApsCrewAllotment'.<br/><br/></summary>
	[Serializable]
	public class ApsCrewAllotmentEntity : CommonEntityBase
	{
		private EntityCollection<ApsAdjustmentEntity> _apsAdjustments;
		private EntityCollection<ApsContributionEntity> _apsContributions;
		private EntityCollection<ApsCrewArMappedAllotmentEntity> _apsCrewArMappedAllotments;
		private EntityCollection<ApsFailedBankTxEntity> _apsFailedBankTxes;
		private EntityCollection<ApsPayslipActivityLogEntity> _apsPayslipActivityLogs;
		private ApsBankFileEntity _apsBankFile;
		private ApsCrewArEntity _apsCrewAr;
		private ApsFundRequestVesselEntity _apsFundRequestVessel;
		private ApsVesselPeriodEntity _apsVesselPeriod;
		private ApsListItemEntity _apsListItem;
		private ApsListItemEntity _apsListItem1;
		private ApsListItemEntity _apsListItem2;
		private ApsListItemEntity _apsListItem3;
		private ApsListItemEntity _apsListItem4;
		private ApsListItemEntity _apsListItem5;
		/// <summary>
		/// Static dictionaries are shared by all instances and filled once in the static
		/// constructor. They should be treated as read-only at runtime.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// This is an instance dictionary. It is recreated in the deserialization constructor
		/// because field initializers do not run there.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		// ReSharper disable once InconsistentNaming
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derivatives are created.</summary>
		static ApsCrewAllotmentEntity()
		{
			// The static constructor fills the custom-property tables before any instance or
			// static member is used.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public ApsCrewAllotmentEntity():base("ApsCrewAllotmentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApsCrewAllotmentEntity(IEntityFields2 fields):base("ApsCrewAllotmentEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ApsCrewAllotmentEntity</param>
		public ApsCrewAllotmentEntity(IValidator validator):base("ApsCrewAllotmentEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="acaId">PK value for ApsCrewAllotment which data should be fetched into this ApsCrewAllotment object</param>
		public ApsCrewAllotmentEntity(System.String acaId):base("ApsCrewAllotmentEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here, not fetched. The entity stays new until an adapter
			// fetches data into it.
			this.AcaId = acaId;
		}

		/// <summary>CTor</summary>
		/// <param name="acaId">PK value for ApsCrewAllotment which data should be fetched into this ApsCrewAllotment object</param>
		/// <param name="validator">The custom validator object for this ApsCrewAllotmentEntity</param>
		public ApsCrewAllotmentEntity(System.String acaId, IValidator validator):base("ApsCrewAllotmentEntity")
		{
			InitClassEmpty(validator, null);
			this.AcaId = acaId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		// ReSharper disable once UnusedParameter.Local
		protected ApsCrewAllotmentEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Deserialization skips the field initializer, so the rule dictionary is recreated
			// here. Without this, ValidateThis would throw on a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();

			// With the Fast optimization, related entities and collections are not read from the
			// stream here. This branch has to mirror the condition in GetObjectData so that writer
			// and reader agree on which values exist.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apsAdjustments = (EntityCollection<ApsAdjustmentEntity>)info.GetValue("_apsAdjustments", typeof(EntityCollection<ApsAdjustmentEntity>));
				_apsContributions = (EntityCollection<ApsContributionEntity>)info.GetValue("_apsContributions", typeof(EntityCollection<ApsContributionEntity>));
				_apsCrewArMappedAllotments = (EntityCollection<ApsCrewArMappedAllotmentEntity>)info.GetValue("_apsCrewArMappedAllotments", typeof(EntityCollection<ApsCrewArMappedAllotmentEntity>));
				_apsFailedBankTxes = (EntityCollection<ApsFailedBankTxEntity>)info.GetValue("_apsFailedBankTxes", typeof(EntityCollection<ApsFailedBankTxEntity>));
				_apsPayslipActivityLogs = (EntityCollection<ApsPayslipActivityLogEntity>)info.GetValue("_apsPayslipActivityLogs", typeof(EntityCollection<ApsPayslipActivityLogEntity>));
				_apsBankFile = (ApsBankFileEntity)info.GetValue("_apsBankFile", typeof(ApsBankFileEntity));
				// Each restored related entity gets an AfterSave subscription again, because
				// GetObjectData does not serialize event handlers.
				if(_apsBankFile!=null)
				{
					_apsBankFile.AfterSave += OnEntityAfterSave;
				}
				_apsCrewAr = (ApsCrewArEntity)info.GetValue("_apsCrewAr", typeof(ApsCrewArEntity));
				if(_apsCrewAr!=null)
				{
					_apsCrewAr.AfterSave += OnEntityAfterSave;
				}
				_apsFundRequestVessel = (ApsFundRequestVesselEntity)info.GetValue("_apsFundRequestVessel", typeof(ApsFundRequestVesselEntity));
				if(_apsFundRequestVessel!=null)
				{
					_apsFundRequestVessel.AfterSave += OnEntityAfterSave;
				}
				_apsVesselPeriod = (ApsVesselPeriodEntity)info.GetValue("_apsVesselPeriod", typeof(ApsVesselPeriodEntity));
				if(_apsVesselPeriod!=null)
				{
					_apsVesselPeriod.AfterSave += OnEntityAfterSave;
				}
				_apsListItem = (ApsListItemEntity)info.GetValue("_apsListItem", typeof(ApsListItemEntity));
				if(_apsListItem!=null)
				{
					_apsListItem.AfterSave += OnEntityAfterSave;
				}
				_apsListItem1 = (ApsListItemEntity)info.GetValue("_apsListItem1", typeof(ApsListItemEntity));
				if(_apsListItem1!=null)
				{
					_apsListItem1.AfterSave += OnEntityAfterSave;
				}
				_apsListItem2 = (ApsListItemEntity)info.GetValue("_apsListItem2", typeof(ApsListItemEntity));
				if(_apsListItem2!=null)
				{
					_apsListItem2.AfterSave += OnEntityAfterSave;
				}
				_apsListItem3 = (ApsListItemEntity)info.GetValue("_apsListItem3", typeof(ApsListItemEntity));
				if(_apsListItem3!=null)
				{
					_apsListItem3.AfterSave += OnEntityAfterSave;
				}
				_apsListItem4 = (ApsListItemEntity)info.GetValue("_apsListItem4", typeof(ApsListItemEntity));
				if(_apsListItem4!=null)
				{
					_apsListItem4.AfterSave += OnEntityAfterSave;
				}
				_apsListItem5 = (ApsListItemEntity)info.GetValue("_apsListItem5", typeof(ApsListItemEntity));
				if(_apsListItem5!=null)
				{
					_apsListItem5.AfterSave += OnEntityAfterSave;
				}
				// Fixup runs only after every member has been restored, so it sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changes value. It will update entities previously referenced (if any). Will also update itself if it has an PK-FK relation which is dependent on the referenced entity (so it gets the new value from the referenced entity).</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field detaches the matching related entity without resetting FK
			// fields. Resetting them would undo the change that triggered this call.
			switch((ApsCrewAllotmentFieldIndex)fieldIndex)
			{
				// The related entity that goes with each FK is ApsCrewAr for AarIdRecoupCrewAr,
				// ApsBankFile for AbfIdBankFile, ApsFundRequestVessel for AfvIdFundRequestVessel
				// and ApsVesselPeriod for AvpIdVesselPeriod. The six Ali fields map to ApsListItem
				// through ApsListItem5.
				case ApsCrewAllotmentFieldIndex.AarIdRecoupCrewAr:
					DesetupSyncApsCrewAr(true, false);
					break;
				case ApsCrewAllotmentFieldIndex.AbfIdBankFile:
					DesetupSyncApsBankFile(true, false);
					break;
				case ApsCrewAllotmentFieldIndex.AfvIdFundRequestVessel:
					DesetupSyncApsFundRequestVessel(true, false);
					break;
				// The unnumbered ApsListItem goes with AliIdAllotmentStatus. ApsListItem1 to
				// ApsListItem5 go with AllotmentType, BeneficiaryBank, CrewPeriod, ReviewStatus
				// and UploadedToCloud, in that order. The same pairing is used in every switch in
				// this class.
				case ApsCrewAllotmentFieldIndex.AliIdAllotmentStatus:
					DesetupSyncApsListItem(true, false);
					break;
				case ApsCrewAllotmentFieldIndex.AliIdAllotmentType:
					DesetupSyncApsListItem1(true, false);
					break;
				case ApsCrewAllotmentFieldIndex.AliIdBeneficiaryBank:
					DesetupSyncApsListItem2(true, false);
					break;
				case ApsCrewAllotmentFieldIndex.AliIdCrewPeriod:
					DesetupSyncApsListItem3(true, false);
					break;
				case ApsCrewAllotmentFieldIndex.AliIdReviewStatus:
					DesetupSyncApsListItem4(true, false);
					break;
				case ApsCrewAllotmentFieldIndex.AliIdUploadedToCloud:
					DesetupSyncApsListItem5(true, false);
					break;
				case ApsCrewAllotmentFieldIndex.AvpIdVesselPeriod:
					DesetupSyncApsVesselPeriod(true, false);
					break;
				// Fields that are not FKs go to the base class unchanged.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Prefetch results land here. Single references are assigned through their property
			// setters, while collection members are appended. Appending a member twice adds it
			// twice unless the collection itself prevents it.
			switch(propertyName)
			{
				case "ApsBankFile":
					this.ApsBankFile = (ApsBankFileEntity)entity;
					break;
				case "ApsCrewAr":
					this.ApsCrewAr = (ApsCrewArEntity)entity;
					break;
				case "ApsFundRequestVessel":
					this.ApsFundRequestVessel = (ApsFundRequestVesselEntity)entity;
					break;
				case "ApsVesselPeriod":
					this.ApsVesselPeriod = (ApsVesselPeriodEntity)entity;
					break;
				case "ApsListItem":
					this.ApsListItem = (ApsListItemEntity)entity;
					break;
				case "ApsListItem1":
					this.ApsListItem1 = (ApsListItemEntity)entity;
					break;
				case "ApsListItem2":
					this.ApsListItem2 = (ApsListItemEntity)entity;
					break;
				case "ApsListItem3":
					this.ApsListItem3 = (ApsListItemEntity)entity;
					break;
				case "ApsListItem4":
					this.ApsListItem4 = (ApsListItemEntity)entity;
					break;
				case "ApsListItem5":
					this.ApsListItem5 = (ApsListItemEntity)entity;
					break;
				case "ApsAdjustments":
					this.ApsAdjustments.Add((ApsAdjustmentEntity)entity);
					break;
				case "ApsContributions":
					this.ApsContributions.Add((ApsContributionEntity)entity);
					break;
				case "ApsCrewArMappedAllotments":
					this.ApsCrewArMappedAllotments.Add((ApsCrewArMappedAllotmentEntity)entity);
					break;
				case "ApsFailedBankTxes":
					this.ApsFailedBankTxes.Add((ApsFailedBankTxEntity)entity);
					break;
				case "ApsPayslipActivityLogs":
					this.ApsPayslipActivityLogs.Add((ApsPayslipActivityLogEntity)entity);
					break;
				default:
					// Names not handled here go to OnSetRelatedEntityProperty, so partial-class
					// extensions can take further relations.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for relation management.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the RelationCollection has to be retrieved.</param>
		/// <returns>RelationCollection with relation object(s) between this entity and a related entity for the fieldname passed in</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for relation management.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the RelationCollection has to be retrieved.</param>
		/// <returns>RelationCollection with relation object(s) between this entity and a related entity for the fieldname passed in</returns>
		// ReSharper disable once RedundantNameQualifier
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			// An unknown field name returns an empty collection rather than throwing. Callers that
			// index [0], such as the prefetch path properties, need a matching name.
			switch(fieldName)
			{
				case "ApsBankFile":
					toReturn.Add(Relations.ApsBankFileEntityUsingAbfIdBankFile);
					break;
				case "ApsCrewAr":
					toReturn.Add(Relations.ApsCrewArEntityUsingAarIdRecoupCrewAr);
					break;
				case "ApsFundRequestVessel":
					toReturn.Add(Relations.ApsFundRequestVesselEntityUsingAfvIdFundRequestVessel);
					break;
				case "ApsVesselPeriod":
					toReturn.Add(Relations.ApsVesselPeriodEntityUsingAvpIdVesselPeriod);
					break;
				case "ApsListItem":
					toReturn.Add(Relations.ApsListItemEntityUsingAliIdAllotmentStatus);
					break;
				case "ApsListItem1":
					toReturn.Add(Relations.ApsListItemEntityUsingAliIdAllotmentType);
					break;
				case "ApsListItem2":
					toReturn.Add(Relations.ApsListItemEntityUsingAliIdBeneficiaryBank);
					break;
				case "ApsListItem3":
					toReturn.Add(Relations.ApsListItemEntityUsingAliIdCrewPeriod);
					break;
				case "ApsListItem4":
					toReturn.Add(Relations.ApsListItemEntityUsingAliIdReviewStatus);
					break;
				case "ApsListItem5":
					toReturn.Add(Relations.ApsListItemEntityUsingAliIdUploadedToCloud);
					break;
				case "ApsAdjustments":
					toReturn.Add(Relations.ApsAdjustmentEntityUsingAcaIdCrewAllotment);
					break;
				case "ApsContributions":
					toReturn.Add(Relations.ApsContributionEntityUsingAcaIdCrewAllotment);
					break;
				case "ApsCrewArMappedAllotments":
					toReturn.Add(Relations.ApsCrewArMappedAllotmentEntityUsingAcaIdCrewAllotment);
					break;
				case "ApsFailedBankTxes":
					toReturn.Add(Relations.ApsFailedBankTxEntityUsingAcaIdCrewAllotment);
					break;
				case "ApsPayslipActivityLogs":
					toReturn.Add(Relations.ApsPayslipActivityLogEntityUsingAcaIdAllotment);
					break;
				default:
					break;
			}

			return toReturn;
		}

		/// <summary>Gets all related data objects, called by CheckForRelatedData for tunneling purposes.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if tunneled call succeeded, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundEntities = 0;
			// This entity declares no one-way relations, so the count stays 0 and the result
			// always comes from the base class.
			switch(propertyName)
			{
				case null:
					return (numberOfFoundEntities > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The entity which is related to this entity.</param>
		/// <param name="fieldName">Name of the field of the relation which this entity represents</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Each case name must match the names used in SetRelatedEntityProperty and
			// GetRelationsForField. An unmatched name is silently ignored.
			switch(fieldName)
			{
				case "ApsBankFile":
					SetupSyncApsBankFile(relatedEntity);
					break;
				case "ApsCrewAr":
					SetupSyncApsCrewAr(relatedEntity);
					break;
				case "ApsFundRequestVessel":
					SetupSyncApsFundRequestVessel(relatedEntity);
					break;
				case "ApsVesselPeriod":
					SetupSyncApsVesselPeriod(relatedEntity);
					break;
				case "ApsListItem":
					SetupSyncApsListItem(relatedEntity);
					break;
				case "ApsListItem1":
					SetupSyncApsListItem1(relatedEntity);
					break;
				case "ApsListItem2":
					SetupSyncApsListItem2(relatedEntity);
					break;
				case "ApsListItem3":
					SetupSyncApsListItem3(relatedEntity);
					break;
				case "ApsListItem4":
					SetupSyncApsListItem4(relatedEntity);
					break;
				case "ApsListItem5":
					SetupSyncApsListItem5(relatedEntity);
					break;
				case "ApsAdjustments":
					this.ApsAdjustments.Add((ApsAdjustmentEntity)relatedEntity);
					break;
				case "ApsContributions":
					this.ApsContributions.Add((ApsContributionEntity)relatedEntity);
					break;
				case "ApsCrewArMappedAllotments":
					this.ApsCrewArMappedAllotments.Add((ApsCrewArMappedAllotmentEntity)relatedEntity);
					break;
				case "ApsFailedBankTxes":
					this.ApsFailedBankTxes.Add((ApsFailedBankTxEntity)relatedEntity);
					break;
				case "ApsPayslipActivityLogs":
					this.ApsPayslipActivityLogs.Add((ApsPayslipActivityLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">The related entity to unset.</param>
		/// <param name="fieldName">Name of the field of the relation which this entity represents.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Single references are detached with FK reset and without signalling back. The caller
			// is the related side already unsetting the link, so signalling would loop.
			switch(fieldName)
			{
				case "ApsBankFile":
					DesetupSyncApsBankFile(false, true);
					break;
				case "ApsCrewAr":
					DesetupSyncApsCrewAr(false, true);
					break;
				case "ApsFundRequestVessel":
					DesetupSyncApsFundRequestVessel(false, true);
					break;
				case "ApsVesselPeriod":
					DesetupSyncApsVesselPeriod(false, true);
					break;
				case "ApsListItem":
					DesetupSyncApsListItem(false, true);
					break;
				case "ApsListItem1":
					DesetupSyncApsListItem1(false, true);
					break;
				case "ApsListItem2":
					DesetupSyncApsListItem2(false, true);
					break;
				case "ApsListItem3":
					DesetupSyncApsListItem3(false, true);
					break;
				case "ApsListItem4":
					DesetupSyncApsListItem4(false, true);
					break;
				case "ApsListItem5":
					DesetupSyncApsListItem5(false, true);
					break;
				case "ApsAdjustments":
					// For collections, removal goes through the base class so that the many-to-one
					// side can be notified when the flag asks for it.
					base.PerformRelatedEntityRemoval(this.ApsAdjustments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsContributions":
					base.PerformRelatedEntityRemoval(this.ApsContributions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsCrewArMappedAllotments":
					base.PerformRelatedEntityRemoval(this.ApsCrewArMappedAllotments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsFailedBankTxes":
					base.PerformRelatedEntityRemoval(this.ApsFailedBankTxes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsPayslipActivityLogs":
					base.PerformRelatedEntityRemoval(this.ApsPayslipActivityLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references made by FK fields in this entity. The list will contain direct references (1:1/n:1).</summary>
		/// <returns>List with references to the entities this entity has a direct reference to</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced *by FK fields in related entities to this entity*. The list will contain all entities (n:1/1:1) which point to this entity</summary>
		/// <returns>List with the entities referenced by FK fields in entities related to this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Every referenced entity (bank file, AR, fund request vessel, vessel period and the
			// six list items) is returned so they can be saved before this one and supply their PK
			// values to this entity's FK fields.
			var toReturn = new List<IEntity2>();
			if(_apsBankFile!=null)
			{
				toReturn.Add(_apsBankFile);
			}
			if(_apsCrewAr!=null)
			{
				toReturn.Add(_apsCrewAr);
			}
			if(_apsFundRequestVessel!=null)
			{
				toReturn.Add(_apsFundRequestVessel);
			}
			if(_apsVesselPeriod!=null)
			{
				toReturn.Add(_apsVesselPeriod);
			}
			if(_apsListItem!=null)
			{
				toReturn.Add(_apsListItem);
			}
			if(_apsListItem1!=null)
			{
				toReturn.Add(_apsListItem1);
			}
			if(_apsListItem2!=null)
			{
				toReturn.Add(_apsListItem2);
			}
			if(_apsListItem3!=null)
			{
				toReturn.Add(_apsListItem3);
			}
			if(_apsListItem4!=null)
			{
				toReturn.Add(_apsListItem4);
			}
			if(_apsListItem5!=null)
			{
				toReturn.Add(_apsListItem5);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all the member entity collections of this entity, as IEntityCollection2 references.</summary>
		/// <returns>List with IEntityCollection2 instances, which are the member entity collections of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading each property creates its collection when it is missing, so this list never
			// holds nulls.
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ApsAdjustments);
			toReturn.Add(this.ApsContributions);
			toReturn.Add(this.ApsCrewArMappedAllotments);
			toReturn.Add(this.ApsFailedBankTxes);
			toReturn.Add(this.ApsPayslipActivityLogs);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This must match the Fast test in the deserialization constructor. The keys written
			// here are the names that constructor reads back.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it is non-null, holds at least one item, and
				// this entity is not marked for deletion. Otherwise null is written, so an empty
				// collection comes back as null after a round trip.
				info.AddValue("_apsAdjustments", ((_apsAdjustments!=null) && (_apsAdjustments.Count>0) && !this.MarkedForDeletion)?_apsAdjustments:null);
				info.AddValue("_apsContributions", ((_apsContributions!=null) && (_apsContributions.Count>0) && !this.MarkedForDeletion)?_apsContributions:null);
				info.AddValue("_apsCrewArMappedAllotments", ((_apsCrewArMappedAllotments!=null) && (_apsCrewArMappedAllotments.Count>0) && !this.MarkedForDeletion)?_apsCrewArMappedAllotments:null);
				info.AddValue("_apsFailedBankTxes", ((_apsFailedBankTxes!=null) && (_apsFailedBankTxes.Count>0) && !this.MarkedForDeletion)?_apsFailedBankTxes:null);
				info.AddValue("_apsPayslipActivityLogs", ((_apsPayslipActivityLogs!=null) && (_apsPayslipActivityLogs.Count>0) && !this.MarkedForDeletion)?_apsPayslipActivityLogs:null);
				// A single related entity is dropped from the stream when this entity is marked
				// for deletion. The entity then deserializes without its references.
				info.AddValue("_apsBankFile", (!this.MarkedForDeletion?_apsBankFile:null));
				info.AddValue("_apsCrewAr", (!this.MarkedForDeletion?_apsCrewAr:null));
				info.AddValue("_apsFundRequestVessel", (!this.MarkedForDeletion?_apsFundRequestVessel:null));
				info.AddValue("_apsVesselPeriod", (!this.MarkedForDeletion?_apsVesselPeriod:null));
				info.AddValue("_apsListItem", (!this.MarkedForDeletion?_apsListItem:null));
				info.AddValue("_apsListItem1", (!this.MarkedForDeletion?_apsListItem1:null));
				info.AddValue("_apsListItem2", (!this.MarkedForDeletion?_apsListItem2:null));
				info.AddValue("_apsListItem3", (!this.MarkedForDeletion?_apsListItem3:null));
				info.AddValue("_apsListItem4", (!this.MarkedForDeletion?_apsListItem4:null));
				info.AddValue("_apsListItem5", (!this.MarkedForDeletion?_apsListItem5:null));
			}
			// The base data is written after this entity's own values, in both optimization modes.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsCrewAllotmentRelations().GetAllRelations();
		}

		/// <summary>Gets the type of the hierarchy this entity is in. It will return the error value Hierarchy.Undefined if it isn't in a hierarchy.</summary>
		[System.ComponentModel.Browsable(false)]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Determines whether this entity is a subtype in a TargetPerEntityHierarchy hierarchy.</summary>
		// ReSharper disable once InconsistentNaming
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity; }
		}

		/// <summary>Gets a value indicating whether this instance has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any collection instance counts as populated, even an empty one. Only a field that is
			// still null counts as unpopulated.
			var toReturn = false;
			toReturn |= _apsAdjustments != null;
			toReturn |= _apsContributions != null;
			toReturn |= _apsCrewArMappedAllotments != null;
			toReturn |= _apsFailedBankTxes != null;
			toReturn |= _apsPayslipActivityLogs != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Will add the member collections in the order they are defined in the member collection queue.</summary>
		/// <param name="collectionsQueue">The collections queue to add the entity collections to. Do not add to any other queue than specified.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base collections are queued first. GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue must take them in the same order, then these five
			// in this exact sequence.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The raw fields are queued, so unfetched collections go in as null and are restored
			// as null.
			collectionsQueue.Enqueue(_apsAdjustments);
			collectionsQueue.Enqueue(_apsContributions);
			collectionsQueue.Enqueue(_apsCrewArMappedAllotments);
			collectionsQueue.Enqueue(_apsFailedBankTxes);
			collectionsQueue.Enqueue(_apsPayslipActivityLogs);
		}

		/// <summary>Will retrieve the member entity collections from the queue passed in, in the order they were added.</summary>
		/// <param name="collectionsQueue">The queue with collections to retrieve the member entity collections from. Do not retrieve any other collections from this queue than specified.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Dequeue order must match AddToMemberEntityCollectionsQueue exactly. Swapping two
			// lines would cast a collection to the wrong type and throw.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_apsAdjustments = (EntityCollection<ApsAdjustmentEntity>)collectionsQueue.Dequeue();
			_apsContributions = (EntityCollection<ApsContributionEntity>)collectionsQueue.Dequeue();
			_apsCrewArMappedAllotments = (EntityCollection<ApsCrewArMappedAllotmentEntity>)collectionsQueue.Dequeue();
			_apsFailedBankTxes = (EntityCollection<ApsFailedBankTxEntity>)collectionsQueue.Dequeue();
			_apsPayslipActivityLogs = (EntityCollection<ApsPayslipActivityLogEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Creates all entity collections that will be placed in the queue. This method is called when the objectgraph is fetched, and the entity collections are required. The entity collections will be created in the order they'll be placed in the queue as defined in this class. The contents of the collection will have to be populated later on, when the data becomes available, e.g. complete fetch, resultset fetchnextresults and so on.</summary>
		/// <param name="collectionsQueue">Reference to the queue where the collections have to be placed in.</param>
		/// <param name="requiredQueue">Reference to a bool queue which is paired to the collections queue. It indicates per collection whether it's required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// The paired bool queue is consumed one entry per collection, in the same order. A
			// false entry enqueues null so that the positions still line up.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsAdjustmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsAdjustmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsContributionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsCrewArMappedAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewArMappedAllotmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsFailedBankTxEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsFailedBankTxEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsPayslipActivityLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsPayslipActivityLogEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// The keys match the relation field names used in the switches above. Values may be
			// null for references or collections that were never loaded.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsBankFile", _apsBankFile);
			toReturn.Add("ApsCrewAr", _apsCrewAr);
			toReturn.Add("ApsFundRequestVessel", _apsFundRequestVessel);
			toReturn.Add("ApsVesselPeriod", _apsVesselPeriod);
			toReturn.Add("ApsListItem", _apsListItem);
			toReturn.Add("ApsListItem1", _apsListItem1);
			toReturn.Add("ApsListItem2", _apsListItem2);
			toReturn.Add("ApsListItem3", _apsListItem3);
			toReturn.Add("ApsListItem4", _apsListItem4);
			toReturn.Add("ApsListItem5", _apsListItem5);
			toReturn.Add("ApsAdjustments", _apsAdjustments);
			toReturn.Add("ApsContributions", _apsContributions);
			toReturn.Add("ApsCrewArMappedAllotments", _apsCrewArMappedAllotments);
			toReturn.Add("ApsFailedBankTxes", _apsFailedBankTxes);
			toReturn.Add("ApsPayslipActivityLogs", _apsPayslipActivityLogs);
			return toReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsAdjustments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares the child's AcaIdCrewAllotment with this entity's AcaId. With a
			// null AcaId, as on an unsaved new entity, it cannot be expected to match any saved
			// child.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsAdjustmentFields.AcaIdCrewAllotment, null, ComparisonOperator.Equal, this.AcaId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsContributions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsContributionFields.AcaIdCrewAllotment, null, ComparisonOperator.Equal, this.AcaId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsCrewArMappedAllotments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsCrewArMappedAllotmentFields.AcaIdCrewAllotment, null, ComparisonOperator.Equal, this.AcaId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsFailedBankTxes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsFailedBankTxFields.AcaIdCrewAllotment, null, ComparisonOperator.Equal, this.AcaId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsPayslipActivityLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Payslip activity logs link through AcaIdAllotment, not AcaIdCrewAllotment like the
			// other child tables.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsPayslipActivityLogFields.AcaIdAllotment, null, ComparisonOperator.Equal, this.AcaId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsBankFile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this entity's current FK value, so a null AbfIdBankFile produces a
			// filter on a null id.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsBankFileFields.AbfId, null, ComparisonOperator.Equal, this.AbfIdBankFile));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsCrewAr()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsCrewArFields.AarId, null, ComparisonOperator.Equal, this.AarIdRecoupCrewAr));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsFundRequestVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsFundRequestVesselFields.AfvId, null, ComparisonOperator.Equal, this.AfvIdFundRequestVessel));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsVesselPeriod()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsVesselPeriodFields.AvpId, null, ComparisonOperator.Equal, this.AvpIdVesselPeriod));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// All six list-item lookups filter ApsListItem on AliId. Only the FK field taken from
			// this entity differs.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdAllotmentStatus));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdAllotmentType));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdBeneficiaryBank));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem3()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdCrewPeriod));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem4()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdReviewStatus));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem5()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdUploadedToCloud));
			return bucket;
		}
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsCrewAllotmentEntityFactory));
		}
		
		/// <summary>Removes the sync logic for member _apsBankFile</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsBankFile(bool signalRelatedEntity, bool resetFKFields)
		{
			// The handler passed here is a new delegate instance. Removal by the base class relies
			// on delegate equality, which compares the target and method rather than the instance.
			base.PerformDesetupSyncRelatedEntity(_apsBankFile, new PropertyChangedEventHandler( OnApsBankFilePropertyChanged ), "ApsBankFile", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewAllotmentRelations.ApsBankFileEntityUsingAbfIdBankFileStatic, true, signalRelatedEntity, "ApsCrewAllotments", resetFKFields, new int[] { (int)ApsCrewAllotmentFieldIndex.AbfIdBankFile } );		
			// The field is cleared only after the base has used the old reference to unhook and,
			// if asked, reset the FK.
			_apsBankFile = null;
		}
				
		/// <summary>setups the sync logic for member _apsBankFile</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsBankFile(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, which avoids detaching and
			// reattaching the same entity.
			if(_apsBankFile!=relatedEntity)
			{		
				// The old reference is detached with a signal and an FK reset before the new one
				// is stored. Without this, the old bank file would still list this allotment.
				DesetupSyncApsBankFile(true, true);
				_apsBankFile = (ApsBankFileEntity)relatedEntity;
				// The empty string array means no fields of this entity are copied from the
				// related entity beyond the relation's own FK sync.
				base.PerformSetupSyncRelatedEntity( _apsBankFile, new PropertyChangedEventHandler( OnApsBankFilePropertyChanged ), "ApsBankFile", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewAllotmentRelations.ApsBankFileEntityUsingAbfIdBankFileStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of related entity _apsBankFile</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		// ReSharper disable once UnusedParameter.Local
		private void OnApsBankFilePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _apsCrewAr</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsCrewAr(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_apsCrewAr, new PropertyChangedEventHandler( OnApsCrewArPropertyChanged ), "ApsCrewAr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewAllotmentRelations.ApsCrewArEntityUsingAarIdRecoupCrewArStatic, true, signalRelatedEntity, "ApsCrewAllotments", resetFKFields, new int[] { (int)ApsCrewAllotmentFieldIndex.AarIdRecoupCrewAr } );		
			_apsCrewAr = null;
		}
				
		/// <summary>setups the sync logic for member _apsCrewAr</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsCrewAr(IEntityCore relatedEntity)
		{
			if(_apsCrewAr!=relatedEntity)
			{		
				DesetupSyncApsCrewAr(true, true);
				_apsCrewAr = (ApsCrewArEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _apsCrewAr, new PropertyChangedEventHandler( OnApsCrewArPropertyChanged ), "ApsCrewAr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewAllotmentRelations.ApsCrewArEntityUsingAarIdRecoupCrewArStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of related entity _apsCrewAr</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		// ReSharper disable once UnusedParameter.Local
		private void OnApsCrewArPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _apsFundRequestVessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsFundRequestVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_apsFundRequestVessel, new PropertyChangedEventHandler( OnApsFundRequestVesselPropertyChanged ), "ApsFundRequestVessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewAllotmentRelations.ApsFundRequestVesselEntityUsingAfvIdFundRequestVesselStatic, true, signalRelatedEntity, "ApsCrewAllotments", resetFKFields, new int[] { (int)ApsCrewAllotmentFieldIndex.AfvIdFundRequestVessel } );		
			_apsFundRequestVessel = null;
		}
				
		/// <summary>setups the sync logic for member _apsFundRequestVessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsFundRequestVessel(IEntityCore relatedEntity)
		{
			if(_apsFundRequestVessel!=relatedEntity)
			{		
				DesetupSyncApsFundRequestVessel(true, true);
				_apsFundRequestVessel = (ApsFundRequestVesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _apsFundRequestVessel, new PropertyChangedEventHandler( OnApsFundRequestVesselPropertyChanged ), "ApsFundRequestVessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewAllotmentRelations.ApsFundRequestVesselEntityUsingAfvIdFundRequestVesselStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of related entity _apsFundRequestVessel</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		// ReSharper disable once UnusedParameter.Local
		private void OnApsFundRequestVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _apsVesselPeriod</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsVesselPeriod(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_apsVesselPeriod, new PropertyChangedEventHandler( OnApsVesselPeriodPropertyChanged ), "ApsVesselPeriod", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewAllotmentRelations.ApsVesselPeriodEntityUsingAvpIdVesselPeriodStatic, true, signalRelatedEntity, "ApsCrewAllotments", resetFKFields, new int[] { (int)ApsCrewAllotmentFieldIndex.AvpIdVesselPeriod } );		
			_apsVesselPeriod = null;
		}
				
		/// <summary>setups the sync logic for member _apsVesselPeriod</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsVesselPeriod(IEntityCore relatedEntity)
		{
			if(_apsVesselPeriod!=relatedEntity)
			{		
				DesetupSyncApsVesselPeriod(true, true);
				_apsVesselPeriod = (ApsVesselPeriodEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _apsVesselPeriod, new PropertyChangedEventHandler( OnApsVesselPeriodPropertyChanged ), "ApsVesselPeriod", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewAllotmentRelations.ApsVesselPeriodEntityUsingAvpIdVesselPeriodStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of related entity _apsVesselPeriod</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		// ReSharper disable once UnusedParameter.Local
		private void OnApsVesselPeriodPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _apsListItem</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsListItem(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_apsListItem, new PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewAllotmentRelations.ApsListItemEntityUsingAliIdAllotmentStatusStatic, true, signalRelatedEntity, "ApsCrewAllotments", resetFKFields, new int[] { (int)ApsCrewAllotmentFieldIndex.AliIdAllotmentStatus } );		
			_apsListItem = null;
		}
				
		/// <summary>setups the sync logic for member _apsListItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsListItem(IEntityCore relatedEntity)
		{
			if(_apsListItem!=relatedEntity)
			{		
				DesetupSyncApsListItem(true, true);
				_apsListItem = (ApsListItemEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _apsListItem, new PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewAllotmentRelations.ApsListItemEntityUsingAliIdAllotmentStatusStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of related entity _apsListItem</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		// ReSharper disable once UnusedParameter.Local
		private void OnApsListItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _apsListItem1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsListItem1(bool signalRelatedEntity, bool resetFKFields)
		{
			// List-item relations use the reverse names ApsCrewAllotments1 to ApsCrewAllotments5,
			// while ApsListItem uses ApsCrewAllotments. A wrong suffix would detach from the wrong
			// collection on the list item.
			base.PerformDesetupSyncRelatedEntity(_apsListItem1, new PropertyChangedEventHandler( OnApsListItem1PropertyChanged ), "ApsListItem1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewAllotmentRelations.ApsListItemEntityUsingAliIdAllotmentTypeStatic, true, signalRelatedEntity, "ApsCrewAllotments1", resetFKFields, new int[] { (int)ApsCrewAllotmentFieldIndex.AliIdAllotmentType } );		
			_apsListItem1 = null;
		}
				
		/// <summary>setups the sync logic for member _apsListItem1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsListItem1(IEntityCore relatedEntity)
		{
			if(_apsListItem1!=relatedEntity)
			{		
				DesetupSyncApsListItem1(true, true);
				_apsListItem1 = (ApsListItemEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _apsListItem1, new PropertyChangedEventHandler( OnApsListItem1PropertyChanged ), "ApsListItem1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewAllotmentRelations.ApsListItemEntityUsingAliIdAllotmentTypeStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of related entity _apsListItem1</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		// ReSharper disable once UnusedParameter.Local
		private void OnApsListItem1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _apsListItem2</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsListItem2(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_apsListItem2, new PropertyChangedEventHandler( OnApsListItem2PropertyChanged ), "ApsListItem2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewAllotmentRelations.ApsListItemEntityUsingAliIdBeneficiaryBankStatic, true, signalRelatedEntity, "ApsCrewAllotments2", resetFKFields, new int[] { (int)ApsCrewAllotmentFieldIndex.AliIdBeneficiaryBank } );		
			_apsListItem2 = null;
		}
				
		/// <summary>setups the sync logic for member _apsListItem2</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsListItem2(IEntityCore relatedEntity)
		{
			if(_apsListItem2!=relatedEntity)
			{		
				DesetupSyncApsListItem2(true, true);
				_apsListItem2 = (ApsListItemEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _apsListItem2, new PropertyChangedEventHandler( OnApsListItem2PropertyChanged ), "ApsListItem2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewAllotmentRelations.ApsListItemEntityUsingAliIdBeneficiaryBankStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of related entity _apsListItem2</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		// ReSharper disable once UnusedParameter.Local
		private void OnApsListItem2PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _apsListItem3</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsListItem3(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_apsListItem3, new PropertyChangedEventHandler( OnApsListItem3PropertyChanged ), "ApsListItem3", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewAllotmentRelations.ApsListItemEntityUsingAliIdCrewPeriodStatic, true, signalRelatedEntity, "ApsCrewAllotments3", resetFKFields, new int[] { (int)ApsCrewAllotmentFieldIndex.AliIdCrewPeriod } );		
			_apsListItem3 = null;
		}
				
		/// <summary>setups the sync logic for member _apsListItem3</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsListItem3(IEntityCore relatedEntity)
		{
			if(_apsListItem3!=relatedEntity)
			{		
				DesetupSyncApsListItem3(true, true);
				_apsListItem3 = (ApsListItemEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _apsListItem3, new PropertyChangedEventHandler( OnApsListItem3PropertyChanged ), "ApsListItem3", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewAllotmentRelations.ApsListItemEntityUsingAliIdCrewPeriodStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of related entity _apsListItem3</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		// ReSharper disable once UnusedParameter.Local
		private void OnApsListItem3PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _apsListItem4</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsListItem4(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_apsListItem4, new PropertyChangedEventHandler( OnApsListItem4PropertyChanged ), "ApsListItem4", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewAllotmentRelations.ApsListItemEntityUsingAliIdReviewStatusStatic, true, signalRelatedEntity, "ApsCrewAllotments4", resetFKFields, new int[] { (int)ApsCrewAllotmentFieldIndex.AliIdReviewStatus } );		
			_apsListItem4 = null;
		}
				
		/// <summary>setups the sync logic for member _apsListItem4</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsListItem4(IEntityCore relatedEntity)
		{
			if(_apsListItem4!=relatedEntity)
			{		
				DesetupSyncApsListItem4(true, true);
				_apsListItem4 = (ApsListItemEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _apsListItem4, new PropertyChangedEventHandler( OnApsListItem4PropertyChanged ), "ApsListItem4", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewAllotmentRelations.ApsListItemEntityUsingAliIdReviewStatusStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of related entity _apsListItem4</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		// ReSharper disable once UnusedParameter.Local
		private void OnApsListItem4PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _apsListItem5</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsListItem5(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_apsListItem5, new PropertyChangedEventHandler( OnApsListItem5PropertyChanged ), "ApsListItem5", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewAllotmentRelations.ApsListItemEntityUsingAliIdUploadedToCloudStatic, true, signalRelatedEntity, "ApsCrewAllotments5", resetFKFields, new int[] { (int)ApsCrewAllotmentFieldIndex.AliIdUploadedToCloud } );		
			_apsListItem5 = null;
		}
				
		/// <summary>setups the sync logic for member _apsListItem5</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsListItem5(IEntityCore relatedEntity)
		{
			if(_apsListItem5!=relatedEntity)
			{		
				DesetupSyncApsListItem5(true, true);
				_apsListItem5 = (ApsListItemEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _apsListItem5, new PropertyChangedEventHandler( OnApsListItem5PropertyChanged ), "ApsListItem5", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewAllotmentRelations.ApsListItemEntityUsingAliIdUploadedToCloudStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of related entity _apsListItem5</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		// ReSharper disable once UnusedParameter.Local
		private void OnApsListItem5PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApsCrewAllotmentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters here. The fields and validator must exist before InitClassMembers runs
			// dependency injection, and OnInitialized fires only after all of that is done.
			OnInitializing();
			// A supplied fields object is used as given. Only when fields is null is a fresh set
			// created for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so injected members are
			// available inside that hook.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The static constructor runs this once per AppDomain, before the first instance
			// exists. Every field gets an empty dictionary, so looking up any listed field name
			// never finds a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AarIdRecoupCrewAr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbfIdBankFile", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaAddLine1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaAddLine2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaAddLine3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaAddLine4", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaAllotmentAmountInBenCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaAllotmentAmountInWageCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaAllotmentDeductionPriority", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaBankFeeRefund", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaBankPostCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaBankTown", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaBankTxReference", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaBasicWage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaBeneficiaryAccountNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaBeneficiaryBank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaBeneficiaryBranch", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaBeneficiaryFirstAndMiddleNames", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaBeneficiaryLastnameAndExt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaBeneficiaryName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaContractEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaContractStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaCrewDob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaCrewFirstName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaCrewHdmfNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaCrewLastName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaCrewMcrNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaCrewMiddleName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaCrewSex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaCrewSsNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaCrewTinNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaForcedRegulatoryCrewConts", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaNettAllotmentAmountInBenCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaPayslipFilePath", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaPayslipGeneratedTimestamp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaPensioner", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaState", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaTotalAdjustmentsInBenCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaTotalCrewContributionsInBenCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaTransferredToCrwDocScanned", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaTravelToManilaDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaTravelToVesselDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfvIdFundRequestVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdAllotmentStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdAllotmentType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdBeneficiaryBank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdCrewPeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdReviewStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdUploadedToCloud", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvpIdVesselPeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalBankSortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalIbancode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalIdBeneficiary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaIdRankCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurIdBankFeeRefund", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurIdBeneficiary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurIdWage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatIdNationality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkIdRankPosition", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		#region Class Property Declarations
		/// <summary>Gets the relations object, being a wrapper with relations to other elements in the model which enables prefetch paths to be build. Is used by objects in the runtime library, not by itself.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsCrewAllotmentRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsCrewAllotmentRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element which can be used by a caller to specify a path to prefetch.</summary>
		/// <remarks>Using this method therefore returns a recyclable element, which should therefore not be stored in a member variable.</remarks>
		/// <returns>IPrefetchPathElement which has to be used by the caller to build a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsAdjustments
		{
			// The [0] index relies on GetRelationsForField returning exactly one relation for this
			// name. A new instance is built on each access, so callers receive a fresh element
			// every time.
			get { return new PrefetchPathElement2(new EntityCollection<ApsAdjustmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsAdjustmentEntityFactory))), (IEntityRelation)GetRelationsForField("ApsAdjustments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsAdjustmentEntity, 0, null, null, null, null, "ApsAdjustments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns a prefetch path element which can be used by a caller to specify a path to prefetch.</summary>
		/// <remarks>Using this method therefore returns a recyclable element, which should therefore not be stored in a member variable.</remarks>
		/// <returns>IPrefetchPathElement which has to be used by the caller to build a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsContributions
		{
			get { return new PrefetchPathElement2(new EntityCollection<ApsContributionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionEntityFactory))), (IEntityRelation)GetRelationsForField("ApsContributions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionEntity, 0, null, null, null, null, "ApsContributions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns a prefetch path element which can be used by a caller to specify a path to prefetch.</summary>
		/// <remarks>Using this method therefore returns a recyclable element, which should therefore not be stored in a member variable.</remarks>
		/// <returns>IPrefetchPathElement which has to be used by the caller to build a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsCrewArMappedAllotments
		{
			get { return new PrefetchPathElement2(new EntityCollection<ApsCrewArMappedAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewArMappedAllotmentEntityFactory))), (IEntityRelation)GetRelationsForField("ApsCrewArMappedAllotments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewArMappedAllotmentEntity, 0, null, null, null, null, "ApsCrewArMappedAllotments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns a prefetch path element which can be used by a caller to specify a path to prefetch.</summary>
		/// <remarks>Using this method therefore returns a recyclable element, which should therefore not be stored in a member variable.</remarks>
		/// <returns>IPrefetchPathElement which has to be used by the caller to build a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsFailedBankTxes
		{
			get { return new PrefetchPathElement2(new EntityCollection<ApsFailedBankTxEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsFailedBankTxEntityFactory))), (IEntityRelation)GetRelationsForField("ApsFailedBankTxes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFailedBankTxEntity, 0, null, null, null, null, "ApsFailedBankTxes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns a prefetch path element which can be used by a caller to specify a path to prefetch.</summary>
		/// <remarks>Using this method therefore returns a recyclable element, which should therefore not be stored in a member variable.</remarks>
		/// <returns>IPrefetchPathElement which has to be used by the caller to build a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsPayslipActivityLogs
		{
			get { return new PrefetchPathElement2(new EntityCollection<ApsPayslipActivityLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsPayslipActivityLogEntityFactory))), (IEntityRelation)GetRelationsForField("ApsPayslipActivityLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsPayslipActivityLogEntity, 0, null, null, null, null, "ApsPayslipActivityLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns a prefetch path element which can be used by a caller to specify a path to prefetch.</summary>
		/// <remarks>Using this method therefore returns a recyclable element, which should therefore not be stored in a member variable.</remarks>
		/// <returns>IPrefetchPathElement which has to be used by the caller to build a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsBankFile
		{
			// Many-to-one paths use a non-generic EntityCollection built from the target factory.
			// The one-to-many paths above use typed collections.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsBankFileEntityFactory))), (IEntityRelation)GetRelationsForField("ApsBankFile")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsBankFileEntity, 0, null, null, null, null, "ApsBankFile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Returns a prefetch path element which can be used by a caller to specify a path to prefetch.</summary>
		/// <remarks>Using this method therefore returns a recyclable element, which should therefore not be stored in a member variable.</remarks>
		/// <returns>IPrefetchPathElement which has to be used by the caller to build a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsCrewAr
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewArEntityFactory))), (IEntityRelation)GetRelationsForField("ApsCrewAr")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewArEntity, 0, null, null, null, null, "ApsCrewAr", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Returns a prefetch path element which can be used by a caller to specify a path to prefetch.</summary>
		/// <remarks>Using this method therefore returns a recyclable element, which should therefore not be stored in a member variable.</remarks>
		/// <returns>IPrefetchPathElement which has to be used by the caller to build a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsFundRequestVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsFundRequestVesselEntityFactory))), (IEntityRelation)GetRelationsForField("ApsFundRequestVessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFundRequestVesselEntity, 0, null, null, null, null, "ApsFundRequestVessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Returns a prefetch path element which can be used by a caller to specify a path to prefetch.</summary>
		/// <remarks>Using this method therefore returns a recyclable element, which should therefore not be stored in a member variable.</remarks>
		/// <returns>IPrefetchPathElement which has to be used by the caller to build a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsVesselPeriod
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsVesselPeriodEntityFactory))), (IEntityRelation)GetRelationsForField("ApsVesselPeriod")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselPeriodEntity, 0, null, null, null, null, "ApsVesselPeriod", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Returns a prefetch path element which can be used by a caller to specify a path to prefetch.</summary>
		/// <remarks>Using this method therefore returns a recyclable element, which should therefore not be stored in a member variable.</remarks>
		/// <returns>IPrefetchPathElement which has to be used by the caller to build a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsListItem
		{
			// All six list-item paths share the ApsListItemEntity factory and type. Only the
			// relation and the property name they fill differ.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Returns a prefetch path element which can be used by a caller to specify a path to prefetch.</summary>
		/// <remarks>Using this method therefore returns a recyclable element, which should therefore not be stored in a member variable.</remarks>
		/// <returns>IPrefetchPathElement which has to be used by the caller to build a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsListItem1
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Returns a prefetch path element which can be used by a caller to specify a path to prefetch.</summary>
		/// <remarks>Using this method therefore returns a recyclable element, which should therefore not be stored in a member variable.</remarks>
		/// <returns>IPrefetchPathElement which has to be used by the caller to build a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsListItem2
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Returns a prefetch path element which can be used by a caller to specify a path to prefetch.</summary>
		/// <remarks>Using this method therefore returns a recyclable element, which should therefore not be stored in a member variable.</remarks>
		/// <returns>IPrefetchPathElement which has to be used by the caller to build a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsListItem3
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem3")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem3", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Returns a prefetch path element which can be used by a caller to specify a path to prefetch.</summary>
		/// <remarks>Using this method therefore returns a recyclable element, which should therefore not be stored in a member variable.</remarks>
		/// <returns>IPrefetchPathElement which has to be used by the caller to build a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsListItem4
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem4")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem4", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Returns a prefetch path element which can be used by a caller to specify a path to prefetch.</summary>
		/// <remarks>Using this method therefore returns a recyclable element, which should therefore not be stored in a member variable.</remarks>
		/// <returns>IPrefetchPathElement which has to be used by the caller to build a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsListItem5
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem5")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem5", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return ApsCrewAllotmentEntity.CustomProperties;}}

		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary which contains per custom property name the value.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname a Dictionary which contains per custom property name the value.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ApsCrewAllotmentEntity.FieldsCustomProperties;}}

		/// <summary>Gets or sets the AarIdRecoupCrewAr field. This field is mapped onto the AarIdRecoupCrewAr field in the ApsCrewAllotment table. This field is a foreign key field which points to a ApsCrewAr entity</summary>
		public virtual System.String AarIdRecoupCrewAr
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AarIdRecoupCrewAr, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AarIdRecoupCrewAr, value); }
		}

		/// <summary>Gets or sets the AbfIdBankFile field. This field is mapped onto the AbfIdBankFile field in the ApsCrewAllotment table. This field is a foreign key field which points to a ApsBankFile entity</summary>
		public virtual System.String AbfIdBankFile
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AbfIdBankFile, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AbfIdBankFile, value); }
		}

		/// <summary>Gets or sets the AbtId field. This field is mapped onto the AbtId field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AbtId<br/>Table field type characteristics (type, precision, scale, length): NChar;-1;0;4<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, 0, 0</summary>
		public virtual System.String AbtId
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AbtId, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AbtId, value); }
		}

		/// <summary>Gets or sets the AcaAddLine1 field. This field is mapped onto the AcaAddLine1 field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaAddLine1<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;128<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AcaAddLine1
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AcaAddLine1, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaAddLine1, value); }
		}

		/// <summary>Gets or sets the AcaAddLine2 field. This field is mapped onto the AcaAddLine2 field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaAddLine2<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;128<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AcaAddLine2
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AcaAddLine2, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaAddLine2, value); }
		}

		/// <summary>Gets or sets the AcaAddLine3 field. This field is mapped onto the AcaAddLine3 field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaAddLine3<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;128<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AcaAddLine3
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AcaAddLine3, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaAddLine3, value); }
		}

		/// <summary>Gets or sets the AcaAddLine4 field. This field is mapped onto the AcaAddLine4 field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaAddLine4<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;128<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AcaAddLine4
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AcaAddLine4, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaAddLine4, value); }
		}

		/// <summary>Gets or sets the AcaAllotmentAmountInBenCur field. This field is mapped onto the AcaAllotmentAmountInBenCur field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaAllotmentAmountInBenCur<br/>Table field type characteristics (type, precision, scale, length): Decimal;19;4;0<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual Nullable<decimal> AcaAllotmentAmountInBenCur
		{
			// Nullable fields are read with false as the second argument, and non-nullable ones
			// with true.
			get { return (Nullable<decimal>)GetValue((int)ApsCrewAllotmentFieldIndex.AcaAllotmentAmountInBenCur, false); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaAllotmentAmountInBenCur, value); }
		}

		/// <summary>Gets or sets the AcaAllotmentAmountInWageCur field. This field is mapped onto the AcaAllotmentAmountInWageCur field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaAllotmentAmountInWageCur<br/>Table field type characteristics (type, precision, scale, length): Decimal;19;4;0<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, 0, 0</summary>
		public virtual decimal AcaAllotmentAmountInWageCur
		{
			get { return (decimal)GetValue((int)ApsCrewAllotmentFieldIndex.AcaAllotmentAmountInWageCur, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaAllotmentAmountInWageCur, value); }
		}

		/// <summary>Gets or sets the AcaAllotmentDeductionPriority field. This field is mapped onto the AcaAllotmentDeductionPriority field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaAllotmentDeductionPriority<br/>Table field type characteristics (type, precision, scale, length): Int;10;0;0<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, 0, 0</summary>
		public virtual System.Int32 AcaAllotmentDeductionPriority
		{
			get { return (System.Int32)GetValue((int)ApsCrewAllotmentFieldIndex.AcaAllotmentDeductionPriority, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaAllotmentDeductionPriority, value); }
		}

		/// <summary>Gets or sets the AcaBankFeeRefund field. This field is mapped onto the AcaBankFeeRefund field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaBankFeeRefund<br/>Table field type characteristics (type, precision, scale, length): Decimal;19;4;0<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual Nullable<decimal> AcaBankFeeRefund
		{
			get { return (Nullable<decimal>)GetValue((int)ApsCrewAllotmentFieldIndex.AcaBankFeeRefund, false); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaBankFeeRefund, value); }
		}

		/// <summary>Gets or sets the AcaBankPostCode field. This field is mapped onto the AcaBankPostCode field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaBankPostCode<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;24<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AcaBankPostCode
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AcaBankPostCode, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaBankPostCode, value); }
		}

		/// <summary>Gets or sets the AcaBankTown field. This field is mapped onto the AcaBankTown field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaBankTown<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;32<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AcaBankTown
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AcaBankTown, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaBankTown, value); }
		}

		/// <summary>Gets or sets the AcaBankTxReference field. This field is mapped onto the AcaBankTxReference field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaBankTxReference<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;140<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AcaBankTxReference
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AcaBankTxReference, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaBankTxReference, value); }
		}

		/// <summary>Gets or sets the AcaBasicWage field. This field is mapped onto the AcaBasicWage field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaBasicWage<br/>Table field type characteristics (type, precision, scale, length): Decimal;19;4;0<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual Nullable<decimal> AcaBasicWage
		{
			get { return (Nullable<decimal>)GetValue((int)ApsCrewAllotmentFieldIndex.AcaBasicWage, false); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaBasicWage, value); }
		}

		/// <summary>Gets or sets the AcaBeneficiaryAccountNo field. This field is mapped onto the AcaBeneficiaryAccountNo field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaBeneficiaryAccountNo<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;32<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AcaBeneficiaryAccountNo
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AcaBeneficiaryAccountNo, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaBeneficiaryAccountNo, value); }
		}

		/// <summary>Gets or sets the AcaBeneficiaryBank field. This field is mapped onto the AcaBeneficiaryBank field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaBeneficiaryBank<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;128<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AcaBeneficiaryBank
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AcaBeneficiaryBank, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaBeneficiaryBank, value); }
		}

		/// <summary>Gets or sets the AcaBeneficiaryBranch field. This field is mapped onto the AcaBeneficiaryBranch field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaBeneficiaryBranch<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;128<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AcaBeneficiaryBranch
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AcaBeneficiaryBranch, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaBeneficiaryBranch, value); }
		}

		/// <summary>Gets or sets the AcaBeneficiaryFirstAndMiddleNames field. This field is mapped onto the AcaBeneficiaryFirstAndMiddleNames field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaBeneficiaryFirstAndMiddleNames<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;128<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AcaBeneficiaryFirstAndMiddleNames
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AcaBeneficiaryFirstAndMiddleNames, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaBeneficiaryFirstAndMiddleNames, value); }
		}

		/// <summary>Gets or sets the AcaBeneficiaryLastnameAndExt field. This field is mapped onto the AcaBeneficiaryLastnameAndExt field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaBeneficiaryLastnameAndExt<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;128<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AcaBeneficiaryLastnameAndExt
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AcaBeneficiaryLastnameAndExt, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaBeneficiaryLastnameAndExt, value); }
		}

		/// <summary>Gets or sets the AcaBeneficiaryName field. This field is mapped onto the AcaBeneficiaryName field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaBeneficiaryName<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;128<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AcaBeneficiaryName
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AcaBeneficiaryName, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaBeneficiaryName, value); }
		}

		/// <summary>Gets or sets the AcaCancelled field. This field is mapped onto the AcaCancelled field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaCancelled<br/>Table field type characteristics (type, precision, scale, length): Bit;0;0;0<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, 0, 0</summary>
		public virtual System.Boolean AcaCancelled
		{
			get { return (System.Boolean)GetValue((int)ApsCrewAllotmentFieldIndex.AcaCancelled, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaCancelled, value); }
		}

		/// <summary>Gets or sets the AcaContractEndDate field. This field is mapped onto the AcaContractEndDate field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaContractEndDate<br/>Table field type characteristics (type, precision, scale, length): DateTime;0;0;0<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, 0, 0</summary>
		public virtual System.DateTime AcaContractEndDate
		{
			get { return (System.DateTime)GetValue((int)ApsCrewAllotmentFieldIndex.AcaContractEndDate, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaContractEndDate, value); }
		}

		/// <summary>Gets or sets the AcaContractStartDate field. This field is mapped onto the AcaContractStartDate field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaContractStartDate<br/>Table field type characteristics (type, precision, scale, length): DateTime;0;0;0<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, 0, 0</summary>
		public virtual System.DateTime AcaContractStartDate
		{
			get { return (System.DateTime)GetValue((int)ApsCrewAllotmentFieldIndex.AcaContractStartDate, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaContractStartDate, value); }
		}

		/// <summary>Gets or sets the AcaCreatedBy field. This field is mapped onto the AcaCreatedBy field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaCreatedBy<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;128<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, 0, 0</summary>
		public virtual System.String AcaCreatedBy
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AcaCreatedBy, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaCreatedBy, value); }
		}

		/// <summary>Gets or sets the AcaCreatedOn field. This field is mapped onto the AcaCreatedOn field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaCreatedOn<br/>Table field type characteristics (type, precision, scale, length): DateTime;0;0;0<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, 0, 0</summary>
		public virtual System.DateTime AcaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsCrewAllotmentFieldIndex.AcaCreatedOn, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaCreatedOn, value); }
		}

		/// <summary>Gets or sets the AcaCrewDob field. This field is mapped onto the AcaCrewDob field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaCrewDob<br/>Table field type characteristics (type, precision, scale, length): DateTime;0;0;0<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, 0, 0</summary>
		public virtual System.DateTime AcaCrewDob
		{
			get { return (System.DateTime)GetValue((int)ApsCrewAllotmentFieldIndex.AcaCrewDob, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaCrewDob, value); }
		}

		/// <summary>Gets or sets the AcaCrewFirstName field. This field is mapped onto the AcaCrewFirstName field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaCrewFirstName<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;256<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AcaCrewFirstName
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AcaCrewFirstName, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaCrewFirstName, value); }
		}

		/// <summary>Gets or sets the AcaCrewHdmfNo field. This field is mapped onto the AcaCrewHdmfNo field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaCrewHdmfNo<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;24<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AcaCrewHdmfNo
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AcaCrewHdmfNo, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaCrewHdmfNo, value); }
		}

		/// <summary>Gets or sets the AcaCrewLastName field. This field is mapped onto the AcaCrewLastName field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaCrewLastName<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;128<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AcaCrewLastName
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AcaCrewLastName, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaCrewLastName, value); }
		}

		/// <summary>Gets or sets the AcaCrewMcrNo field. This field is mapped onto the AcaCrewMcrNo field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaCrewMcrNo<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;24<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AcaCrewMcrNo
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AcaCrewMcrNo, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaCrewMcrNo, value); }
		}

		/// <summary>Gets or sets the AcaCrewMiddleName field. This field is mapped onto the AcaCrewMiddleName field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaCrewMiddleName<br/>Table field type characteristics (type, precision, scale, length): NChar;-1;0;12<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AcaCrewMiddleName
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AcaCrewMiddleName, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaCrewMiddleName, value); }
		}

		/// <summary>Gets or sets the AcaCrewSex field. This field is mapped onto the AcaCrewSex field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaCrewSex<br/>Table field type characteristics (type, precision, scale, length): NChar;-1;0;1<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AcaCrewSex
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AcaCrewSex, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaCrewSex, value); }
		}

		/// <summary>Gets or sets the AcaCrewSsNo field. This field is mapped onto the AcaCrewSsNo field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaCrewSsNo<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;12<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AcaCrewSsNo
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AcaCrewSsNo, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaCrewSsNo, value); }
		}

		/// <summary>Gets or sets the AcaCrewTinNo field. This field is mapped onto the AcaCrewTinNo field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaCrewTinNo<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;20<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AcaCrewTinNo
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AcaCrewTinNo, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaCrewTinNo, value); }
		}

		/// <summary>Gets or sets the AcaForcedRegulatoryCrewConts field. This field is mapped onto the AcaForcedRegulatoryCrewConts field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaForcedRegulatoryCrewConts<br/>Table field type characteristics (type, precision, scale, length): TinyInt;3;0;0<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual Nullable<System.Boolean> AcaForcedRegulatoryCrewConts
		{
			// This property is a nullable bool, while the table column is a TinyInt.
			get { return (Nullable<System.Boolean>)GetValue((int)ApsCrewAllotmentFieldIndex.AcaForcedRegulatoryCrewConts, false); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaForcedRegulatoryCrewConts, value); }
		}

		/// <summary>Gets or sets the AcaId field. This field is mapped onto the AcaId field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaId<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;40<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, 1, 0</summary>
		public virtual System.String AcaId
		{
			// AcaId is the single primary key, an NVarChar of length 40. When it is null on a new
			// entity, OnBeforeEntitySave may fill it.
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AcaId, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaId, value); }
		}

		/// <summary>Gets or sets the AcaNettAllotmentAmountInBenCur field. This field is mapped onto the AcaNettAllotmentAmountInBenCur field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaNettAllotmentAmountInBenCur<br/>Table field type characteristics (type, precision, scale, length): Decimal;19;4;0<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual Nullable<decimal> AcaNettAllotmentAmountInBenCur
		{
			get { return (Nullable<decimal>)GetValue((int)ApsCrewAllotmentFieldIndex.AcaNettAllotmentAmountInBenCur, false); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaNettAllotmentAmountInBenCur, value); }
		}

		/// <summary>Gets or sets the AcaPayslipFilePath field. This field is mapped onto the AcaPayslipFilePath field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaPayslipFilePath<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;512<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AcaPayslipFilePath
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AcaPayslipFilePath, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaPayslipFilePath, value); }
		}

		/// <summary>Gets or sets the AcaPayslipGeneratedTimestamp field. This field is mapped onto the AcaPayslipGeneratedTimestamp field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaPayslipGeneratedTimestamp<br/>Table field type characteristics (type, precision, scale, length): DateTime;0;0;0<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual Nullable<System.DateTime> AcaPayslipGeneratedTimestamp
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ApsCrewAllotmentFieldIndex.AcaPayslipGeneratedTimestamp, false); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaPayslipGeneratedTimestamp, value); }
		}

		/// <summary>Gets or sets the AcaPensioner field. This field is mapped onto the AcaPensioner field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaPensioner<br/>Table field type characteristics (type, precision, scale, length): Bit;0;0;0<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, 0, 0</summary>
		public virtual System.Boolean AcaPensioner
		{
			get { return (System.Boolean)GetValue((int)ApsCrewAllotmentFieldIndex.AcaPensioner, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaPensioner, value); }
		}

		/// <summary>Gets or sets the AcaState field. This field is mapped onto the AcaState field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaState<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;32<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AcaState
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AcaState, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaState, value); }
		}

		/// <summary>Gets or sets the AcaTotalAdjustmentsInBenCur field. This field is mapped onto the AcaTotalAdjustmentsInBenCur field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaTotalAdjustmentsInBenCur<br/>Table field type characteristics (type, precision, scale, length): Decimal;19;4;0<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual Nullable<decimal> AcaTotalAdjustmentsInBenCur
		{
			get { return (Nullable<decimal>)GetValue((int)ApsCrewAllotmentFieldIndex.AcaTotalAdjustmentsInBenCur, false); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaTotalAdjustmentsInBenCur, value); }
		}

		/// <summary>Gets or sets the AcaTotalCrewContributionsInBenCur field. This field is mapped onto the AcaTotalCrewContributionsInBenCur field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaTotalCrewContributionsInBenCur<br/>Table field type characteristics (type, precision, scale, length): Decimal;19;4;0<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual Nullable<decimal> AcaTotalCrewContributionsInBenCur
		{
			get { return (Nullable<decimal>)GetValue((int)ApsCrewAllotmentFieldIndex.AcaTotalCrewContributionsInBenCur, false); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaTotalCrewContributionsInBenCur, value); }
		}

		/// <summary>Gets or sets the AcaTransferredToCrwDocScanned field. This field is mapped onto the AcaTransferredToCrwDocScanned field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaTransferredToCrwDocScanned<br/>Table field type characteristics (type, precision, scale, length): TinyInt;3;0;0<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual Nullable<System.Boolean> AcaTransferredToCrwDocScanned
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ApsCrewAllotmentFieldIndex.AcaTransferredToCrwDocScanned, false); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaTransferredToCrwDocScanned, value); }
		}

		/// <summary>Gets or sets the AcaTravelToManilaDays field. This field is mapped onto the AcaTravelToManilaDays field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaTravelToManilaDays<br/>Table field type characteristics (type, precision, scale, length): Int;10;0;0<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual Nullable<System.Int32> AcaTravelToManilaDays
		{
			get { return (Nullable<System.Int32>)GetValue((int)ApsCrewAllotmentFieldIndex.AcaTravelToManilaDays, false); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaTravelToManilaDays, value); }
		}

		/// <summary>Gets or sets the AcaTravelToVesselDays field. This field is mapped onto the AcaTravelToVesselDays field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaTravelToVesselDays<br/>Table field type characteristics (type, precision, scale, length): Int;10;0;0<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual Nullable<System.Int32> AcaTravelToVesselDays
		{
			get { return (Nullable<System.Int32>)GetValue((int)ApsCrewAllotmentFieldIndex.AcaTravelToVesselDays, false); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaTravelToVesselDays, value); }
		}

		/// <summary>Gets or sets the AcaUpdatedBy field. This field is mapped onto the AcaUpdatedBy field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaUpdatedBy<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;128<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AcaUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AcaUpdatedBy, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaUpdatedBy, value); }
		}

		/// <summary>Gets or sets the AcaUpdatedOn field. This field is mapped onto the AcaUpdatedOn field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AcaUpdatedOn<br/>Table field type characteristics (type, precision, scale, length): DateTime;0;0;0<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, 0, 0</summary>
		public virtual System.DateTime AcaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsCrewAllotmentFieldIndex.AcaUpdatedOn, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AcaUpdatedOn, value); }
		}

		/// <summary>Gets or sets the AfvIdFundRequestVessel field. This field is mapped onto the AfvIdFundRequestVessel field in the ApsCrewAllotment table. This field is a foreign key field which points to a ApsFundRequestVessel entity</summary>
		public virtual System.String AfvIdFundRequestVessel
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AfvIdFundRequestVessel, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AfvIdFundRequestVessel, value); }
		}

		/// <summary>Gets or sets the AliIdAllotmentStatus field. This field is mapped onto the AliIdAllotmentStatus field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AliIdAllotmentStatus<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;40<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AliIdAllotmentStatus
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AliIdAllotmentStatus, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AliIdAllotmentStatus, value); }
		}

		/// <summary>Gets or sets the AliIdAllotmentType field. This field is mapped onto the AliIdAllotmentType field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AliIdAllotmentType<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;40<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AliIdAllotmentType
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AliIdAllotmentType, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AliIdAllotmentType, value); }
		}

		/// <summary>Gets or sets the AliIdBeneficiaryBank field. This field is mapped onto the AliIdBeneficiaryBank field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AliIdBeneficiaryBank<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;40<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AliIdBeneficiaryBank
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AliIdBeneficiaryBank, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AliIdBeneficiaryBank, value); }
		}

		/// <summary>Gets or sets the AliIdCrewPeriod field. This field is mapped onto the AliIdCrewPeriod field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AliIdCrewPeriod<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;40<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AliIdCrewPeriod
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AliIdCrewPeriod, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AliIdCrewPeriod, value); }
		}

		/// <summary>Gets or sets the AliIdReviewStatus field. This field is mapped onto the AliIdReviewStatus field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AliIdReviewStatus<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;40<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AliIdReviewStatus
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AliIdReviewStatus, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AliIdReviewStatus, value); }
		}

		/// <summary>Gets or sets the AliIdUploadedToCloud field. This field is mapped onto the AliIdUploadedToCloud field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.AliIdUploadedToCloud<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;40<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String AliIdUploadedToCloud
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AliIdUploadedToCloud, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AliIdUploadedToCloud, value); }
		}

		/// <summary>Gets or sets the AvpIdVesselPeriod field. This field is mapped onto the AvpIdVesselPeriod field in the ApsCrewAllotment table. This field is a foreign key field which points to a ApsVesselPeriod entity</summary>
		public virtual System.String AvpIdVesselPeriod
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.AvpIdVesselPeriod, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.AvpIdVesselPeriod, value); }
		}

		/// <summary>Gets or sets the CalBankSortCode field. This field is mapped onto the CalBankSortCode field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.CalBankSortCode<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;20<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String CalBankSortCode
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.CalBankSortCode, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.CalBankSortCode, value); }
		}

		/// <summary>Gets or sets the CalIbancode field. This field is mapped onto the CalIbancode field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.CalIbancode<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;64<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String CalIbancode
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.CalIbancode, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.CalIbancode, value); }
		}

		/// <summary>Gets or sets the CalIdBeneficiary field. This field is mapped onto the CalIdBeneficiary field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.CalIdBeneficiary<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;40<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String CalIdBeneficiary
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.CalIdBeneficiary, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.CalIdBeneficiary, value); }
		}

		/// <summary>Gets or sets the CcaIdRankCategory field. This field is mapped onto the CcaIdRankCategory field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.CcaIdRankCategory<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;40<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, 0, 0</summary>
		public virtual System.String CcaIdRankCategory
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.CcaIdRankCategory, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.CcaIdRankCategory, value); }
		}

		/// <summary>Gets or sets the CntId field. This field is mapped onto the CntId field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.CntId<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;4<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, 0, 0</summary>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.CntId, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.CntId, value); }
		}

		/// <summary>Gets or sets the CrwId field. This field is mapped onto the CrwId field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.CrwId<br/>Table field type characteristics (type, precision, scale, length): NChar;-1;0;4<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, 0, 0</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.CrwId, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.CrwId, value); }
		}

		/// <summary>Gets or sets the CurIdBankFeeRefund field. This field is mapped onto the CurIdBankFeeRefund field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.CurIdBankFeeRefund<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;40<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String CurIdBankFeeRefund
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.CurIdBankFeeRefund, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.CurIdBankFeeRefund, value); }
		}

		/// <summary>Gets or sets the CurIdBeneficiary field. This field is mapped onto the CurIdBeneficiary field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.CurIdBeneficiary<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;40<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String CurIdBeneficiary
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.CurIdBeneficiary, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.CurIdBeneficiary, value); }
		}

		/// <summary>Gets or sets the CurIdWage field. This field is mapped onto the CurIdWage field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.CurIdWage<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;40<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String CurIdWage
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.CurIdWage, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.CurIdWage, value); }
		}

		/// <summary>Gets or sets the NatIdNationality field. This field is mapped onto the NatIdNationality field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.NatIdNationality<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;40<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, 0, 0</summary>
		public virtual System.String NatIdNationality
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.NatIdNationality, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.NatIdNationality, value); }
		}

		/// <summary>Gets or sets the RnkIdRankPosition field. This field is mapped onto the RnkIdRankPosition field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.RnkIdRankPosition<br/>Table field type characteristics (type, precision, scale, length): NVarChar;-1;0;40<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, 0, 0</summary>
		public virtual System.String RnkIdRankPosition
		{
			get { return (System.String)GetValue((int)ApsCrewAllotmentFieldIndex.RnkIdRankPosition, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.RnkIdRankPosition, value); }
		}

		/// <summary>Gets or sets the Rowguid field. This field is mapped onto the ROWGUID field in the ApsCrewAllotment table. 
		/// <br/><br/>Maps to (TableField): ApsCrewAllotment.ROWGUID<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier;0;0;0<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, 0, 0</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsCrewAllotmentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsCrewAllotmentFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ApsAdjustmentEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(ApsAdjustmentEntity))]
		public virtual EntityCollection<ApsAdjustmentEntity> ApsAdjustments { get { return GetOrCreateEntityCollection<ApsAdjustmentEntity, ApsAdjustmentEntityFactory>("ApsCrewAllotment", true, false, ref _apsAdjustments); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'ApsContributionEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(ApsContributionEntity))]
		public virtual EntityCollection<ApsContributionEntity> ApsContributions { get { return GetOrCreateEntityCollection<ApsContributionEntity, ApsContributionEntityFactory>("ApsCrewAllotment", true, false, ref _apsContributions); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'ApsCrewArMappedAllotmentEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(ApsCrewArMappedAllotmentEntity))]
		public virtual EntityCollection<ApsCrewArMappedAllotmentEntity> ApsCrewArMappedAllotments { get { return GetOrCreateEntityCollection<ApsCrewArMappedAllotmentEntity, ApsCrewArMappedAllotmentEntityFactory>("ApsCrewAllotment", true, false, ref _apsCrewArMappedAllotments); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'ApsFailedBankTxEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(ApsFailedBankTxEntity))]
		public virtual EntityCollection<ApsFailedBankTxEntity> ApsFailedBankTxes { get { return GetOrCreateEntityCollection<ApsFailedBankTxEntity, ApsFailedBankTxEntityFactory>("ApsCrewAllotment", true, false, ref _apsFailedBankTxes); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'ApsPayslipActivityLogEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(ApsPayslipActivityLogEntity))]
		public virtual EntityCollection<ApsPayslipActivityLogEntity> ApsPayslipActivityLogs { get { return GetOrCreateEntityCollection<ApsPayslipActivityLogEntity, ApsPayslipActivityLogEntityFactory>("ApsCrewAllotment", true, false, ref _apsPayslipActivityLogs); } }

		/// <summary>Gets / sets related entity of type 'ApsBankFileEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual ApsBankFileEntity ApsBankFile
		{
			get { return _apsBankFile; }
			set
			{
				// During deserialization the sync is set up directly. Outside it, the base
				// navigator also updates the matching reverse collection on the other side.
				if(this.IsDeserializing)
				{
					SetupSyncApsBankFile(value);
				}
				else
				{
					// The name "ApsCrewAllotments" is the reverse collection on ApsBankFileEntity.
					// It must match the name used in DesetupSyncApsBankFile.
					SetSingleRelatedEntityNavigator(value, "ApsCrewAllotments", "ApsBankFile", _apsBankFile, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ApsCrewArEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual ApsCrewArEntity ApsCrewAr
		{
			get { return _apsCrewAr; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncApsCrewAr(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsCrewAllotments", "ApsCrewAr", _apsCrewAr, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ApsFundRequestVesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual ApsFundRequestVesselEntity ApsFundRequestVessel
		{
			get { return _apsFundRequestVessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncApsFundRequestVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsCrewAllotments", "ApsFundRequestVessel", _apsFundRequestVessel, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ApsVesselPeriodEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual ApsVesselPeriodEntity ApsVesselPeriod
		{
			get { return _apsVesselPeriod; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncApsVesselPeriod(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsCrewAllotments", "ApsVesselPeriod", _apsVesselPeriod, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ApsListItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual ApsListItemEntity ApsListItem
		{
			get { return _apsListItem; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncApsListItem(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsCrewAllotments", "ApsListItem", _apsListItem, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ApsListItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual ApsListItemEntity ApsListItem1
		{
			get { return _apsListItem1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncApsListItem1(value);
				}
				else
				{
					// ApsListItem1 to ApsListItem5 use the reverse names ApsCrewAllotments1 to
					// ApsCrewAllotments5, matching their DesetupSync methods.
					SetSingleRelatedEntityNavigator(value, "ApsCrewAllotments1", "ApsListItem1", _apsListItem1, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ApsListItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual ApsListItemEntity ApsListItem2
		{
			get { return _apsListItem2; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncApsListItem2(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsCrewAllotments2", "ApsListItem2", _apsListItem2, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ApsListItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual ApsListItemEntity ApsListItem3
		{
			get { return _apsListItem3; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncApsListItem3(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsCrewAllotments3", "ApsListItem3", _apsListItem3, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ApsListItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual ApsListItemEntity ApsListItem4
		{
			get { return _apsListItem4; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncApsListItem4(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsCrewAllotments4", "ApsListItem4", _apsListItem4, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ApsListItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual ApsListItemEntity ApsListItem5
		{
			get { return _apsListItem5; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncApsListItem5(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsCrewAllotments5", "ApsListItem5", _apsListItem5, true); 
				}
			}
		}

		/// <summary>Raised when the validation state of this entity changes.</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets IsValidEntity. Holds the current validation state for this ApsCrewAllotmentEntity.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				//Only set value when it really differs from the current value
				if (!_isValid == value)
				{
					_isValid = value;

					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary> Validates this instance based on _validationRules</summary>
		/// <remarks>Will also return the result of any pending PropertyRelatedErrors on base.ErrorCollection</remarks>
		public bool ValidateThis()
		{
			// Rules run in dictionary enumeration order, and each rule runs on every call. Nothing
			// in this class adds rules to _validationRules, so by default only errors already in
			// the store decide the result.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (string.IsNullOrEmpty(result)) continue;

				// A rule that returns null or an empty string is treated as a pass. Any other text
				// becomes the error for the field named by the rule's key. The last argument is
				// passed as false to SetEntityFieldError for every rule.
				SetEntityFieldError(rule.Key, result, false);
				// The property-changed notification for the rule's key lets bound UI pick up the
				// new error for that field.
				OnPropertyChanged(rule.Key);
			}

			// Validity is judged by the whole per-field error store, not only by the rules run
			// above. An error set earlier through SetRelatedEntityFieldError or by the base class
			// keeps the entity invalid even when every rule passes. A null store and an empty
			// store both count as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Sets the auditfields in the entity before saving</summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the ServiceLocator once per call. GetCurrentUser
			// is then called again for each audit field it touches.
			var userservice = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, not by exact name. On this entity the matches are
			// AcaCreatedBy, AcaCreatedOn, AcaUpdatedBy and AcaUpdatedOn. A future field whose name
			// ends with one of these suffixes would be stamped as well.
			foreach (string fieldname in Fields.GetFieldNames())
			{
				// Creation fields are written only while the entity is new. Updates never
				// overwrite the original creator or creation time.
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the "By" field keeps its existing
						// value. AcaCreatedBy is not nullable, so a new entity then needs a value
						// from the caller.
						if (userservice.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = userservice.GetCurrentUser().UserId;
					}

					if (fieldname.EndsWith("CreatedOn"))
					{
						// DateTime.Now gives local server time, not UTC. AcaCreatedOn and
						// AcaUpdatedOn hold that local time.
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				// The update fields are stamped on every save, including the first. A new entity
				// gets the same user in AcaCreatedBy and AcaUpdatedBy, and near-identical times in
				// AcaCreatedOn and AcaUpdatedOn.
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (userservice.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = userservice.GetCurrentUser().UserId;
				}

				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}
		
		/// <summary>
		/// Bypass the Auto Auditing of CreatedBy, CreatedOn, UpdatedBy, UpdatedOn fields.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a primary key for new entities before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it changes is in place before audit values and
			// key generation.
			base.OnBeforeEntitySave();

			//First see if to auto set Audit Fields
			if (!ByPassAutoAuditing)
			{
				// Audit values are stamped before validation. Rules therefore see the CreatedBy,
				// CreatedOn, UpdatedBy and UpdatedOn values that will actually be saved. Setting
				// ByPassAutoAuditing to true leaves whatever the caller put in those fields.
				SetAuditFields();
			}

			//Check if Model is in a valid state to save.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					// Each field's error text goes on its own line after the header text. For
					// example, errors on two fields give the header, then two lines, one per
					// message.
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sb}", this);
			}

			//Set the EvraToIdentifier
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// ReferenceEquals against null tests only for null. An empty-string key is
						// treated as supplied and is not replaced.
						if (ReferenceEquals(PrimaryKeyFields[0].CurrentValue, null))
						{
							// The generator is resolved through ServiceLocator.Current on each
							// save. A container must be configured before the first save of a new
							// entity, or resolution fails.
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. When it does not, the key stays null and the save
							// goes on with a null key.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var id = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds an Error for a specific Field in this Entity. 
		/// </summary>
		/// <param name="fieldname">The name of the field which is used to display the error message when getting IDataErrorInfo.Items[ERRORCOLUMN] is called</param>
		/// <param name="result">The Error message used in the IDataErrorInfo implementation and by the Winforms and SL DataGridView control to show errors</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is added without clearing existing errors. It then stays in the store that
			// ValidateThis checks until something removes it.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#region Member Names
		/// <summary>Names of the related entity members of this entity.</summary>
		// ReSharper disable once InconsistentNaming
		public static class MemberNames {
			/// <summary>
			/// These strings must equal the property names used in the relation switches. Renaming
			/// one side alone breaks prefetch and relation lookup by name.
			/// </summary>
			public static readonly string ApsBankFile = "ApsBankFile";
			public static readonly string ApsCrewAr = "ApsCrewAr";
			public static readonly string ApsFundRequestVessel = "ApsFundRequestVessel";
			public static readonly string ApsVesselPeriod = "ApsVesselPeriod";
			public static readonly string ApsListItem = "ApsListItem";
			public static readonly string ApsListItem1 = "ApsListItem1";
			public static readonly string ApsListItem2 = "ApsListItem2";
			public static readonly string ApsListItem3 = "ApsListItem3";
			public static readonly string ApsListItem4 = "ApsListItem4";
			public static readonly string ApsListItem5 = "ApsListItem5";
			public static readonly string ApsAdjustments = "ApsAdjustments";
			public static readonly string ApsContributions = "ApsContributions";
			public static readonly string ApsCrewArMappedAllotments = "ApsCrewArMappedAllotments";
			public static readonly string ApsFailedBankTxes = "ApsFailedBankTxes";
			public static readonly string ApsPayslipActivityLogs = "ApsPayslipActivityLogs";
		}
		#endregion
	}
}
