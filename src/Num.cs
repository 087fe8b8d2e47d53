/*
 * Dialog that adds the whole numbers typed into tb1 and tb2 and shows the sum in a message box; OK
 * and Cancel close it with true or false.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace test
{
    public partial class Num : ChildWindow
    {
        public Num()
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

        private void btn_Click(object sender, RoutedEventArgs e)
        {
            // int.Parse throws on empty, non-numeric or out-of-range text, which lands in the
            // catch and shows an error message; finally clears both boxes either way.
            try
            {
                 int a,b,o;
                 a = int.Parse(tb1.Text);
                 b = int.Parse(tb2.Text);
                 o=a+b;
                 MessageBox.Show("计算结果："+o.ToString());
            }
            catch(Exception)
            {
                MessageBox.Show("你丫的不知道计算器是用数字的啊");
            }
            finally
            {
                tb1.Text="";
                tb2.Text="";
            }
           
        }
    }
}
