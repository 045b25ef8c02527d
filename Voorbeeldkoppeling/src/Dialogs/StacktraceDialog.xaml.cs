/*
 * Error window that shows a message, a collapsible stack trace and a system icon. The constructor
 * with arguments fills everything and opens the window itself, so callers only construct it.
 * Clicking the stack-trace area toggles its height between two fixed sizes.
 */
using System.Drawing;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media.Imaging;

namespace Voorbeeldkoppeling.Dialogs
{
    /// <summary>
    /// Interaction logic for StacktraceDialog.xaml
    /// </summary>
    public partial class StacktraceDialog : Window
    {
        /// <summary>
        /// Starts collapsed. The first click sets the height to expandedSize (200), the second back
        /// to normalSize (22).
        /// </summary>
        private bool isExpanded = false;
        private readonly int expandedSize = 200;
        private readonly int normalSize = 22;

        public StacktraceDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Show opens the window without blocking, so the code that creates the dialog carries on
        /// at once.
        /// </summary>
        public StacktraceDialog(string title, string message, string stackTrace, Icon icon)
        {
            InitializeComponent();

            errorMessage.Text = message;
            errorStackTrace.Text = stackTrace;
            this.Title = title;

            SetIcon(icon);
            Show();
        }

        public void ShowStackTrace(object sender, MouseButtonEventArgs e)
        {
            isExpanded = !isExpanded;
            if (isExpanded) { stackTraceExpander.Height = expandedSize; }
            else { stackTraceExpander.Height = normalSize; }
        }

        private void SetIcon(Icon type)
        {
            // Converts the GDI icon handle into a WPF image. Int32Rect.Empty takes the whole icon.
            icon.Source = Imaging.CreateBitmapSourceFromHIcon(type.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
        }

        private void CloseWindow(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
