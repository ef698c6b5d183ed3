using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    //Caches dictionaries built from the values of an enum type.
    public class EnumCacheManager<T> where T : struct, IConvertible
    {
        /// <summary>
        /// One instance per closed enum type T, since static fields of a generic class are separate
        /// for each T.
        /// </summary>
        private static EnumCacheManager<T> _instance = null;
        
        /// <summary>
        /// Shared cache instance for the enum type
        /// </summary>
        public static EnumCacheManager<T> Instance
        {
            // Lazy creation is not locked, so two threads calling first at once can each build an
            // instance.
            get { return _instance ?? (_instance = new EnumCacheManager<T>()); }
        }

        // ENUM's integer key value by ENUM value

        private Dictionary<T,int> _integerKeyValue;
    
        public Dictionary<T,int> IntegerKeyValue
        {
            // Built on first read and kept until CleanUp, so later changes to the enum metadata
            // are not seen.
            get { return _integerKeyValue ?? (_integerKeyValue = GetBuildDictionaryOfIntegerKeyValue()); }
        }

        //Method that helps on building the desired dictionary and returns it as a result
        private Dictionary<T, int> GetBuildDictionaryOfIntegerKeyValue()
        {
			Dictionary<T, int> tempList = new Dictionary<T, int>();
				
			EnumsHelper.GetValues<T>().ToList().ForEach(value =>
                 {
					int integerKeyValue = 0;
					// A key value that does not parse as an integer is stored as 0, so several
					// values can share 0.
					Int32.TryParse(EnumsHelper.GetKeyValue(value), out integerKeyValue);
					// Add throws if EnumsHelper.GetValues returns the same value twice.
					tempList.Add(value, integerKeyValue);
                 }
             );
            
			return tempList;
        }

        // ENUM's key value by ENUM value


        private Dictionary<T, string> _keyValue;

        public Dictionary<T, string> KeyValue
        {
            get { return _keyValue ?? (_keyValue = GetBuildDictionaryOfKeyValue()); }
        }

        //Method that helps on building the desired dictionary and returns it as a result
        private Dictionary<T, string> GetBuildDictionaryOfKeyValue()
        {
			Dictionary<T, string> tempList = new Dictionary<T, string>();
				
			EnumsHelper.GetValues<T>().ToList().ForEach(value =>
							   {
								   tempList.Add(value, EnumsHelper.GetKeyValue(value));
							   }
							   );
            
			return tempList;

        }

		// ENUM's description by ENUM value
		private Dictionary<T, string> _description;

		public Dictionary<T, string> Description
		{
			get { return _description ?? (_description = GetBuildDictionaryOfDescription()); }
		}

		//Method that helps on building the desired dictionary and returns it as a result
		private Dictionary<T, string> GetBuildDictionaryOfDescription()
		{
			Dictionary<T, string> tempList = new Dictionary<T, string>();

			EnumsHelper.GetValues<T>().ToList().ForEach(value =>
							   {
								   tempList.Add(value, EnumsHelper.GetDescription(value));
							   }
							   );
           
			return tempList;

		}

		// ENUM's key value by description
		private Dictionary<string, string> _descriptionByKeyValue;

		public Dictionary<string, string> DescriptionByKeyValue
		{
			// Description keyed by key value; the getter name and builder method name are swapped,
			// so go by the dictionary built.
			get { return _descriptionByKeyValue ?? (_descriptionByKeyValue = GetBuildDictionaryOfDescriptionByKeyValue()); }
		}

		//Method that helps on building the desired dictionary and returns it as a result
		private Dictionary<string, string> GetBuildDictionaryOfKeyValueByDescription()
		{
			Dictionary<string, string> tempList = new Dictionary<string, string>();

			EnumsHelper.GetValues<T>().ToList().ForEach(value =>
				{
					var keyValue = EnumsHelper.GetKeyValue(value);
					// When two values share a key value, only the first value's description is
					// kept.
					if (!tempList.ContainsKey(keyValue))
						tempList.Add(keyValue, EnumsHelper.GetDescription(value));
				}
							   );
			
			return tempList;

		}

		// ENUM's description by key value
		private Dictionary<string, string> _keyValueByDescription;
      

		public Dictionary<string, string> KeyValueByDescription
		{
			// Key value keyed by description; when descriptions repeat, only the first value's key
			// value is kept.
			get { return _keyValueByDescription ?? (_keyValueByDescription = GetBuildDictionaryOfKeyValueByDescription()); }
		}

		//Method that helps on building the desired dictionary and returns it as a result
		private Dictionary<string, string> GetBuildDictionaryOfDescriptionByKeyValue()
		{
			Dictionary<string, string> tempList = new Dictionary<string, string>();

			EnumsHelper.GetValues<T>().ToList().ForEach(value =>
				{
					var description = EnumsHelper.GetDescription(value);
					if (!tempList.ContainsKey(description))
						tempList.Add(description, EnumsHelper.GetKeyValue(value));
				}
							   );
			
			return tempList;

		}
		public void CleanUp()
		{
			// Clearing the instance first makes the next Instance read build a new, empty cache.
			_instance = null;

			// The two string-keyed dictionaries are not cleared here; they go with this instance
			// once it is dropped.
			if (_integerKeyValue != null)
			{
				_integerKeyValue.Clear();
				_integerKeyValue = null;
			}

			if (_keyValue != null)
			{
				_keyValue.Clear();
				_keyValue = null;
			}

			if (_description != null)
			{
				_description.Clear();
				_description = null;
			}
		}
	}
}
