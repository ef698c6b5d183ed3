/*
 * Describes one inventory part: a Required 12-character PartId plus an optional name, number and
 * maker reference. The setters store values unchanged, and the Order values follow declaration
 * order.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.MaintenanceJobTypes.ScheduleTaskTypes.TaskSparePartTypes.VesInventoriesTypes
{
    [Serializable]
    [DataContract]
    public class Part 
    {
        /// <summary>
        /// The wire name under DataContractSerializer comes from the property,
        /// MakerReferenceNumber, while field-based serialization uses this field name instead.
        /// </summary>
        private string _makerReferenceNumber;

        private string _PartId;

        private string _PartName;

        private string _PartNo;

        [DataMember(Order=1)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string MakerReferenceNumber
        {
            get
            {
                return this._makerReferenceNumber;
            }
            set
            {

                    this._makerReferenceNumber = value;
                
            }
        }
        [DataMember(Order=2)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required]
        public string PartId
        {
            get
            {
                return this._PartId;
            }
            set
            {

                    this._PartId = value;
                
            }
        }
        /// <summary>
        /// PartName allows up to 255 characters, while PartNo and MakerReferenceNumber allow 50.
        /// For example, a 51-character part number fails validation, but a 51-character name
        /// passes.
        /// </summary>
        [DataMember(Order=3)]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string PartName
        {
            get
            {
                return this._PartName;
            }
            set
            {

                    this._PartName = value;
                 
            }
        }
        [DataMember(Order=4)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string PartNo
        {
            get
            {
                return this._PartNo;
            }
            set
            {

                    this._PartNo = value;
                 
            }
        }
    }
}
