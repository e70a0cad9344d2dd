using System.Windows;
using System.Windows.Controls;

namespace DravoRio
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // InitializeComponent loads the XAML; it must run before named elements are used.
            InitializeComponent();
        }
    }
}
