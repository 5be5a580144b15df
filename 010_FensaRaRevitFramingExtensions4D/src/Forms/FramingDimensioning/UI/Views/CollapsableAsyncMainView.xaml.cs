/*
 * A window that hosts AsyncMainViewModel and can collapse to a narrow strip and expand back. The
 * constructor wires SizeChanged and SourceInitialized. The second size change records the start
 * width and fixes the width, and it applies a collapse requested earlier by SetStartAsCollapsed.
 * The template's collapse button toggles between the recorded and collapsed widths, swapping its
 * icon and the title. On source initialization, window corners are set square through DWM and the
 * minimize and maximize buttons are hidden.
 */
using FensaRa.Wpf.Extensions;
using FensaRa.Wpf.Preload;
using FensaRa.Wpf.Styles.Controls;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace FensaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for CollapsableAsyncMainView.xaml
    /// </summary>
    public partial class CollapsableAsyncMainView : Window
    {
        /// <summary>
        /// Zero means the start width is not yet recorded; once recorded, it is the width that
        /// expanding restores.
        /// </summary>
        private double _widthOnStart = 0;
        /// <summary>
        /// Collapse assigns this exact width, which lets btnCollapseClick compare with == while
        /// IsCollapsed allows a tolerance of 1.
        /// </summary>
        private double _widthCollapsed = 59;
        string _title = string.Empty;
        /// <summary>
        /// Set by SetStartAsCollapsed so that the collapse is applied again once the start width
        /// has been recorded.
        /// </summary>
        private bool _startCollapsed = false;
        public CollapsableAsyncMainView(ViewModels.AsyncMainViewModel viewModel,
            string title = null) 
        {
            _title = title;

            Preloader.Load();
            InitializeComponent();
            this.DataContext = viewModel;

            this.SizeChanged += OnWindowSizeChanged;

            SourceInitialized += OnSourceInitialized;
        }

        private void OnSourceInitialized(object sender, EventArgs e)
        {
            var hwnd = new WindowInteropHelper(this).Handle;

            SetWindowSharpCorners(hwnd);
        }

        // P/Invoke de DwmSetWindowAttribute
        [DllImport("dwmapi.dll", PreserveSig = true)]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

        private enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3
        }

        // Configura las esquinas en sharp
        private void SetWindowSharpCorners(IntPtr hwnd)
        {
            var preference = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
            // Attribute 33 is the window corner preference; the enum value is passed as a 4-byte
            // int. The returned HRESULT is not checked, so on systems without this
            // attribute the call has no effect.
            DwmSetWindowAttribute(hwnd, 33, ref preference, Marshal.SizeOf(typeof(int)));
        }

        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            // The sender must sit in a Window's template; otherwise the cast throws or window is
            // null.
            var window = (Window)((FrameworkElement)sender).TemplatedParent;
            window.Close();
        }

        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            double newWidth = e.NewSize.Width;
            double previousWidth = e.PreviousSize.Width;

            // this event and method is called 2 times.
            // first initialized previousWidth = 0 but second no.
            
            if (_widthOnStart == 0 && previousWidth != 0)
            {
                _widthOnStart = newWidth;

                // From here on, only the height follows the content, and the width stays at the
                // value set in code.
                SizeToContent = System.Windows.SizeToContent.Height;

                this.Width = newWidth;

                // A collapse requested before the width was recorded is applied now; the flag is
                // cleared so it runs once.
                if (_startCollapsed)
                {
                    SetStartAsCollapsed();
                    _startCollapsed = false;
                }
            }
        }

        public override void OnApplyTemplate()
        {
            // If the template has no element with this name, the window cannot be collapsed by the
            // user.
            var btnCollapse = GetTemplateChild("btnCollapse");

            if (btnCollapse != null)
            {
                ((Button)btnCollapse).Click += btnCollapseClick;
            }

            base.OnApplyTemplate();
        }

        /// <summary>
        /// This may run before the start width is recorded, so the flag makes OnWindowSizeChanged
        /// collapse the window again afterwards. Unlike the click handler, it leaves Title
        /// unchanged.
        /// </summary>
        public void SetStartAsCollapsed()
        {
            _startCollapsed = true;

            var btnCollapse = GetTemplateChild("btnCollapse");

            this.Width = _widthCollapsed;

            if (btnCollapse != null)
            {
                (((Button)btnCollapse).Content as XamlImage).SetResourceReference(
                    TemplateProperty, "Icon_ArrowsRight");
            }
        }

        public bool IsCollapsed()
        {
            // A tolerance of 1 unit accepts small rounding in the width.
            return Math.Abs(this.Width - _widthCollapsed) < 1;
        }

        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            // Expanding restores _widthOnStart and the title given to the constructor; collapsing
            // clears the title to fit the narrow strip.
            if(this.Width == _widthCollapsed)
            {
                this.Width = _widthOnStart;
                
                (((Button)sender).Content as XamlImage).SetResourceReference(
                    TemplateProperty, "Icon_ArrowsLeft");

                this.Title = _title;
            }
            else
            {
                this.Width = _widthCollapsed;

                (((Button)sender).Content as XamlImage).SetResourceReference(
                    TemplateProperty, "Icon_ArrowsRight");

                this.Title = "";
            }
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            // The base call raises SourceInitialized, so the corner handler runs before the
            // buttons are hidden.
            base.OnSourceInitialized(e);
            this.HideMinimizeAndMaximizeButtons();
        }
    }
}
