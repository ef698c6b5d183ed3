/*
 * Holds the name, age and date of birth that the sample wizard's steps share. Each setter raises a
 * property change only when the new value differs. Age and date of birth are stored separately,
 * and nothing keeps them in step.
 */
using System;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Demo.ViewModel.PatternExample.Wizard
{
    public class SampleSharedData : ObservableObject
    {
        private string _name;
        private int _age;
        private DateTime _dateOfBirth;

        public string Name
        {
            get { return _name; }
            set { Set(() => Name, ref _name, value); }
        }

        public int Age
        {
            get { return _age; }
            set { Set(() => Age, ref _age, value); }
        }

        public DateTime DateOfBirth
        {
            get { return _dateOfBirth; }
            set { Set(() => DateOfBirth, ref _dateOfBirth, value); }
        }
    }
}
