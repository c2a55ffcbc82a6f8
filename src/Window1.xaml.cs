/*
 * Builds a list holding one Person, whose Info list holds one PersonInfo, and binds it to
 * RadGridView1. A window-level handler catches double-clicks from the controls inside the window,
 * takes the data item behind the clicked element, and shows a message only when that item is a
 * PersonInfo. Person and PersonInfo are plain property holders that raise no change notifications.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

namespace DoubleClickInHierarchyWPF
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();

            List<Person> MyList = new List<Person>();
            List<PersonInfo> InfoList = new List<PersonInfo>
                {
                    new PersonInfo {Age = 54, Location = "Asia"}
                };

            MyList.Add(new Person { FirstName = "John", LastName = "Smith", Info = InfoList });

            RadGridView1.ItemsSource = MyList;

            // Registering on the window lets the routed MouseDoubleClick event from a control
            // inside the grid, including nested rows, reach a single handler.
            this.AddHandler(Control.MouseDoubleClickEvent, new MouseButtonEventHandler(mouseDoubleClick));
        }

        private void mouseDoubleClick(object sender, RoutedEventArgs args)
        {
            // DataContext is inherited down the visual tree, so double-clicking text inside a
            // PersonInfo row still yields that PersonInfo.
            PersonInfo MyInfo = (args.OriginalSource as FrameworkElement).DataContext as PersonInfo;

            // Double-clicks on Person rows or empty areas give a non-PersonInfo context and are
            // ignored.
            if (MyInfo != null)
            {
                MessageBox.Show("PersonInfo age:" + MyInfo.Age + "; location:" + MyInfo.Location + " was double clicked");
            }
        }
    }

    public class Person
    {
        private string _FirstName;
        private string _LastName;
        private List<PersonInfo> _Info;

        public string FirstName
        {
            get { return this._FirstName; }
            set { this._FirstName = value; }
        }

        public string LastName
        {
            get { return this._LastName; }
            set { this._LastName = value; }
        }

        public List<PersonInfo> Info
        {
            get { return this._Info; }
            set { this._Info = value; }
        }
    }

    public class PersonInfo
    {
        private int _Age;
        private string _Location;
        public int Age
        {
            get { return this._Age; }
            set { this._Age = value; }
        }

        public string Location
        {
            get { return this._Location; }
            set { this._Location = value; }
        }
    }
}
