/*
 * Main window whose constructor only builds its XAML-declared content.
 */
using System.Windows;

namespace StylingDemo
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
