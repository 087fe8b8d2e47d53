/*
 * Draws a line chart on LayoutRoot from a fixed list of points, marks each point with a blue dot
 * carrying a tooltip, and adds twelve month labels to the SP panel. The points live in the shared
 * pc collection: LoadLines fills it and gives that same collection to the polyline, then
 * LoadEllipse reads it to place the dots. A button opens the Down dialog.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Media.Effects;


namespace test
{
    public partial class MainPage : UserControl
    {
        #region property

        PointCollection pc = new PointCollection();//用来保存所有的点，供绘制多线节点时使用
        #endregion


        public MainPage()
        {
            InitializeComponent();
            // LoadLines fills pc, which LoadEllipse reads, so it must run first; with pc empty no
            // dots are drawn. The line is also added first, so the dots draw over it.
            this.LoadLines();
            this.LoadEllipse();
            this.BuildText();
        }
        private void BuildText()
        {
            for (int i = 1; i <= 12; i++)
            {
                TextBlock tb = new TextBlock()
                {
                    Text=string.Format("{0}月份",i),
                    Width=40,
                    Margin=new Thickness(5),
                    Foreground=new SolidColorBrush(Colors.White),
                    FontSize=11
                };
                this.SP.Children.Add(tb);
            
            }
        }
        /// <summary>
        /// 绘制一个多线
        /// </summary>
        private void LoadLines()
        {
            #region Points
            // Y grows downward on screen, so a smaller Y plots higher; X rises by 50 per point
            // until the last, which sits at 600.
            this.pc.Add(new Point(10, 380));
            this.pc.Add(new Point(60, 320));
            this.pc.Add(new Point(110, 365));
            this.pc.Add(new Point(160, 300));
            this.pc.Add(new Point(210, 290));
            this.pc.Add(new Point(260, 320));
            this.pc.Add(new Point(310, 190));
            this.pc.Add(new Point(360, 240));
            this.pc.Add(new Point(410, 150));
            this.pc.Add(new Point(460, 90));
            this.pc.Add(new Point(510, 110));
            this.pc.Add(new Point(560, 110));
            this.pc.Add(new Point(600, 380));
            #endregion
            //多线
            Polyline pl = new Polyline()
            {
                Stroke = new SolidColorBrush(Colors.Black),
                StrokeThickness = 2,
                Points = pc,

            };
            this.RenderEffect(ref pl);
            this.LayoutRoot.Children.Add(pl);
        }
        private void RenderEffect(ref Polyline pl)
        {
            // Zero depth keeps the shadow centred under the line, so with a blur radius of 30 it
            // reads as a white glow, not an offset shadow.
            DropShadowEffect effect = new DropShadowEffect();
            effect.BlurRadius = 30;
            effect.Opacity = 1.0;
            effect.ShadowDepth = 0.0;
            effect.Color = Colors.White;
            pl.Effect = effect;
        }
        /// <summary>
        /// 绘制多个节点
        /// </summary>
        private void LoadEllipse()
        {
            int i = 1;

            foreach (var item in this.pc)
            {
                Ellipse elp = new Ellipse();
                elp.Width = elp.Height = 10;
                elp.Fill = new SolidColorBrush(Colors.Blue);
                elp.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                elp.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;

                // Moving the top-left corner back by half the 10-unit size centres the dot on its
                // point, e.g. (60,320) gives a left margin of 55 and a top margin of 315; this
                // works because of the Top/Left alignment set above.
                elp.Margin = new Thickness(item.X - elp.Width / 2, item.Y - elp.Height / 2, 0, 0);
                // The shown value is X times Y, so the first point (10,380) reads 3800.
                ToolTipService.SetToolTip(elp, string.Format("这是{0}月份的数据({1})", i,item.X*item.Y));
                this.LayoutRoot.Children.Add(elp);
                i++;
            }
        }

        private void btnDown_Click(object sender, RoutedEventArgs e)
        {
            // Show returns at once and the dialog result is not read here.
            Down dw = new Down();
            dw.Show();
        }
    }
}
