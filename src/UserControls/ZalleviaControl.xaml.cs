/*
 * A control that carries a text value and an on/off flag as dependency properties, and redraws
 * when either changes. Its click handlers set the flag either on this control alone or on every
 * ZalleviaControl in the same parent panel.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace DravoRio.UserControls
{
    /// <summary>
    /// Interaction logic for ZalleviaControl.xaml
    /// </summary>
    public partial class ZalleviaControl : UserControl
    {
        public ZalleviaControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The default is an empty string. AffectsRender makes any change start a new render pass.
        /// </summary>
        public static readonly DependencyProperty SignalContentProperty =
            DependencyProperty.Register(
                nameof(SignalContent),
                typeof(string),
                typeof(ZalleviaControl),
                new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.AffectsRender));

        public string SignalContent
        {
            get => (string)GetValue(SignalContentProperty);
            set => SetValue(SignalContentProperty, value);
        }

        public static readonly DependencyProperty SignalOnProperty =
            DependencyProperty.Register(
                nameof(SignalOn),
                typeof(bool),
                typeof(ZalleviaControl),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

        public bool SignalOn
        {
            get => (bool)GetValue(SignalOnProperty);
            set => SetValue(SignalOnProperty, value);
        }

        private void On_Click(object sender, RoutedEventArgs e)
        {
            SignalOn = true;
        }

        private void Off_Click(object sender, RoutedEventArgs e)
        {
            SignalOn = false;
        }

        private void AllOn_Click(object sender, RoutedEventArgs e)
        {
            // The control's direct parent must be a Panel, or the cast fails. OfType skips
            // siblings of other types, and this control is itself among the children, so it is
            // switched too.
            foreach (ZalleviaControl signal in ((Panel)Parent).Children.OfType<ZalleviaControl>())
            {
                signal.SignalOn = true;
            }
        }

        private void AllOff_Click(object sender, RoutedEventArgs e)
        {
            // Mirrors AllOn_Click, clearing the flag on every sibling control, this one included.
            foreach (ZalleviaControl signal in ((Panel)Parent).Children.OfType<ZalleviaControl>())
            {
                signal.SignalOn = false;
            }
        }
    }
}
