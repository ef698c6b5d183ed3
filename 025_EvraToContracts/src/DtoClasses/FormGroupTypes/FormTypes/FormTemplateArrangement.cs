/*
 * Describes one template placed in a form by its id, name, position and XAML text, all marked
 * Required. The setters store values unchanged, and the Order values follow declaration order.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.FormGroupTypes.FormTypes
{
    [Serializable]
    [DataContract]
    public class FormTemplateArrangement 
    {

        private string _TemplateId;

        private string _TemplateName;

        /// <summary>
        /// As a byte, the position ranges from 0 to 255. Casting an int variable holding 256 gives
        /// 0 unless the code runs in a checked context.
        /// </summary>
        private byte _TemplateOrder;

        private string _TemplateXaml;

        [DataMember(Order=1)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required]
        public string TemplateId
        {
            get
            {
                return this._TemplateId;
            }
            set
            {

                    this._TemplateId = value;
                 
            }
        }
        [DataMember(Order=2)]
        [System.ComponentModel.DataAnnotations.StringLength(150)]
        [System.ComponentModel.DataAnnotations.Required]
        public string TemplateName
        {
            get
            {
                return this._TemplateName;
            }
            set
            {

                    this._TemplateName = value;
                 
            }
        }
        /// <summary>
        /// Required always passes for a byte, so an unset order is 0 and still validates.
        /// </summary>
        [DataMember(Order=3)]
        [System.ComponentModel.DataAnnotations.Required]
        public byte TemplateOrder
        {
            get
            {
                return this._TemplateOrder;
            }
            set
            {

                    this._TemplateOrder = value;
                
            }
        }
        /// <summary>
        /// StringLength(2147483647) equals int.MaxValue, so in practice only Required applies here:
        /// null, empty or whitespace-only XAML fails.
        /// </summary>
        [DataMember(Order=4)]
        [System.ComponentModel.DataAnnotations.StringLength(2147483647)]
        [System.ComponentModel.DataAnnotations.Required]
        public string TemplateXaml
        {
            get
            {
                return this._TemplateXaml;
            }
            set
            {

                    this._TemplateXaml = value;
                 
            }
        }
    }
}
