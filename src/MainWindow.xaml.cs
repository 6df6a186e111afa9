using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Ribbon;

namespace WpfApp1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
    }
}
