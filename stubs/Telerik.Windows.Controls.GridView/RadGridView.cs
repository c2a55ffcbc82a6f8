// Stand-in for the Telerik RadGridView, which no registry here serves: WPF's own DataGrid does the
// grid's work, with only what this program uses of the control.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Lists the rows of its ItemsSource. A property of the rows that is a list is not a column: it
    /// is shown under every row as a nested RadGridView.
    /// </summary>
    public class RadGridView : DataGrid
    {
        public RadGridView()
        {
            this.CanUserAddRows = false;
            this.RowDetailsVisibilityMode = DataGridRowDetailsVisibilityMode.Visible;
        }

        protected override void OnAutoGeneratingColumn(DataGridAutoGeneratingColumnEventArgs e)
        {
            base.OnAutoGeneratingColumn(e);
            if (e.PropertyType != typeof(string) && typeof(IEnumerable).IsAssignableFrom(e.PropertyType))
            {
                e.Cancel = true;
                FrameworkElementFactory nested = new FrameworkElementFactory(typeof(RadGridView));
                nested.SetBinding(ItemsSourceProperty, new Binding(e.PropertyName));
                this.RowDetailsTemplate = new DataTemplate { VisualTree = nested };
            }
        }
    }
}
