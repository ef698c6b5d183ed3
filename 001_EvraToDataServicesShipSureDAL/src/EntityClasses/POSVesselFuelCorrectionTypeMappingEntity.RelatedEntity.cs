using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class POSVesselFuelCorrectionTypeMappingEntity
	{
		#region Class Member Declarations

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		/// <summary> Removes the sync logic for member _posAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", StaticPOSVesselFuelCorrectionTypeMappingRelations.PosAttributeLookupEntityUsingPlkIdCorrectionCategoryStatic, true, signalRelatedEntity, "POSVesselFuelCorrectionTypeMappings", resetFKFields, new int[] {(int)POSVesselFuelCorrectionTypeMappingFieldIndex.PlkIdCorrectionCategory } );		
			_posAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _posAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookup(IEntityCore relatedEntity)
		{
			if(_posAttributeLookup!=relatedEntity)
			{
				// The old reference is released first, signalling it and resetting the foreign
				// key, before the new one is attached.
				DesetupSyncPosAttributeLookup(true, true);
				_posAttributeLookup = (PosAttributeLookupEntity)relatedEntity;
				// The empty array means no property changes on the lookup are forwarded to this
				// entity.
				base.PerformSetupSyncRelatedEntity( _posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", StaticPOSVesselFuelCorrectionTypeMappingRelations.PosAttributeLookupEntityUsingPlkIdCorrectionCategoryStatic, true, new string[] { } );
				
				}
		}
		
		/// <summary>Event handler which will be called when the AlreadyFetched property of a related entity, named PosAttributeLookup has changed.</summary>
		private void OnPosAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPOSVesselFuelCorrectionTypeMappingRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "POSVesselFuelCorrectionTypeMappings", resetFKFields, new int[] {(int)POSVesselFuelCorrectionTypeMappingFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{
				// Same ordering as the lookup: detach and signal the old vessel before storing the
				// new reference.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPOSVesselFuelCorrectionTypeMappingRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
				
				}
		}
		
		/// <summary>Event handler which will be called when the AlreadyFetched property of a related entity, named Vessel has changed.</summary>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Performs the desync setup when a FK field value is changed.</summary>
		/// <param name="fieldIndex">The fields index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key value changes directly, the matching navigator is dropped without
			// resetting the field, since the field already holds the new value.
			switch((POSVesselFuelCorrectionTypeMappingFieldIndex)fieldIndex)
			{
				case POSVesselFuelCorrectionTypeMappingFieldIndex.PlkIdCorrectionCategory:
					DesetupSyncPosAttributeLookup(true, false);
					break;
				case POSVesselFuelCorrectionTypeMappingFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Gets the relations of this entity, which relate to the fields in the entity provided.</summary>
		/// <param name="fieldName">Name of the field of which the entity type has to be returned.</param>
		/// <returns>Relations of this entity to other entity types (so the entity types containing the fields if this entity is on the m:1 side),
		/// which relate to the fields passed in.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations of this entity, which relate to the fields in the entity provided. Static implementation, used by AggregateEntity objects also.</summary>
		/// <param name="fieldName">Name of the field of which the entity type has to be returned.</param>
		/// <returns>Relations of this entity to other entity types (so the entity types containing the fields if this entity is on the m:1 side),
		/// which relate to the fields passed in.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
				// An unknown field name returns an empty collection, not an error.
				switch(fieldName)
				{
					case "PosAttributeLookup":
						toReturn.Add(POSVesselFuelCorrectionTypeMappingEntity.Relations.PosAttributeLookupEntityUsingPlkIdCorrectionCategory);
						break;
					case "Vessel":
						toReturn.Add(POSVesselFuelCorrectionTypeMappingEntity.Relations.VesselEntityUsingVesId);
						break;
				}
			return toReturn;
		}
	}
}
