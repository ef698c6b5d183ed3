/*
 * Describes a form by its name, an active flag and a list of FormTemplateArrangement entries. The
 * list property returns and accepts the List instance itself, so items added through the getter
 * change this object's contents. Nothing creates the list, so it stays null until it is assigned
 * or deserialized.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.FormGroupTypes
{
    [Serializable]
    [DataContract]
    public class Form 
    {

        private List<FormTypes.FormTemplateArrangement> _FormTemplateArrangements;

        private bool _IsActive;

        private string _Name;
        
        [DataMember(Order=1)]
        public List<FormTypes.FormTemplateArrangement> FormTemplateArrangements
        {
            get
            {
                return this._FormTemplateArrangements;
            }
            set
            {

                    this._FormTemplateArrangements = value;
                
            }
        }

        /// <summary>
        /// Required cannot fail on a bool, so a form whose flag was never set is simply inactive
        /// (false).
        /// </summary>
        [DataMember(Order=2)]
        [System.ComponentModel.DataAnnotations.Required]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {

                    this._IsActive = value;
                 
            }
        }
        [DataMember(Order=3)]
        [System.ComponentModel.DataAnnotations.StringLength(150)]
        [System.ComponentModel.DataAnnotations.Required]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {

                    this._Name = value;
                 
            }
        }
    }
}
