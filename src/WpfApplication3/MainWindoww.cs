/*
 * User control that creates one Person with ID zero, puts that same instance into MyList, and
 * makes itself the data context for its own bindings.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for MainWindoww.xaml
    /// </summary>
    public partial class MainWindoww : UserControl
    {

        Person _person;
        public Person Person
        {
            get { return _person; }
            set { _person = value; }
        }

        List<Person> _myList;
        public List<Person> MyList
        {
            get { return _myList; }
            set { _myList = value; }
        }

        public MainWindoww()
        {
            Person = new Person();
            Person.ID = 0;
            MyList = new List<Person>();
            // The list holds the same object as Person, so a change made through either one is
            // seen through both.
            MyList.Add(Person);
            InitializeComponent();
            DataContext = this;
        }
    }
}
