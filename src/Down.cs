/*
 * Plain dialog window: OK closes it with a true dialog result and Cancel with false, since setting
 * DialogResult is what closes a ChildWindow.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace test
{
    public partial class Down : ChildWindow
    {
        public Down()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
