using System.Windows;

namespace DoubleClickInHierarchyWPF
{
    public partial class App : Application
    {
    }
}
