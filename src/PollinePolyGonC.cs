/*
 * Empty dialog window whose OK and Cancel buttons close it by setting DialogResult to true or
 * false.
 */
using System.Windows;
using System.Windows.Controls;

namespace test
{
    public partial class PollinePolyGonC : ChildWindow
    {
        public PollinePolyGonC()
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
