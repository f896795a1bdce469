namespace Pririza.KGraph
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;


    /// <summary>
    /// Handles the showing the information about the Nodes.
    /// </summary>
    public class InfoToolTip
    {
        #region Private Fields

        private double maxwidth = 300;
        private string p_errormessage = string.Empty;

        /// <summary>
        /// The Heading
        /// </summary>
        private TextBlock header;
        /// <summary>
        /// The Separator after the heading.
        /// </summary>
        private Separator firstSep;
        /// <summary>
        /// The Error Text, if the Node failed.
        /// </summary>
        private TextBlock errorText;
        /// <summary>
        /// The second Separator after the error text.
        /// </summary>
        private Separator secondSep;
        /// <summary>
        /// Any additional information.
        /// </summary>
        private TextBlock info;
        private StackPanel stack;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Initializes a new instace of the <see cref="InfoToolTip"/>.
        /// </summary>
        public InfoToolTip()
        {
            //init
            ToolTip = new ToolTip();
            header = new TextBlock();
            info = new TextBlock();
            stack = new StackPanel();
            firstSep = new Separator();
            secondSep = new Separator();
            errorText = new TextBlock();

            //settings
            ToolTip.MaxWidth = maxwidth;
            errorText.MaxWidth = maxwidth;
            info.MaxWidth = maxwidth;
            // Wrapping lets long messages flow onto more lines within the 300 wide limit instead
            // of being cut off.
            errorText.TextWrapping = TextWrapping.Wrap;
            info.TextWrapping = TextWrapping.Wrap;
            header.FontWeight = FontWeights.Bold;
            errorText.Foreground = new SolidColorBrush(Colors.Red);

            //content
            info.Text = "Information Goes Here." + Environment.NewLine +
                "If you see this report it on " + System.Windows.Forms.Application.ProductName + " website.";

            //arrange
            stack.Children.Add(header);
            // Child order is the top-to-bottom order in the tooltip: header, separator, error,
            // separator, information.
            stack.Children.Add(firstSep);
            stack.Children.Add(errorText);
            stack.Children.Add(secondSep);
            stack.Children.Add(info);

            // The second separator only shows while Status is ERROR, as set by the Status setter.
            secondSep.Visibility = Visibility.Collapsed;

            ToolTip.Content = stack;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Remarks about the current node.
        /// </summary>
        public string Information
        {
            get { return info.Text; }
            set { info.Text = value; }
        }

        /// <summary>
        /// Failure remarks.
        /// </summary>
        public string ErrorMessage
        {
            get { return p_errormessage; }
            set
            {
                // Only stores the text. The shown error line is rebuilt when Status is set, so
                // assign this before Status.
                p_errormessage = value;
            }
        }

        /// <summary>
        /// The WPF control that shows the infromation when hovered over.
        /// </summary>
        public ToolTip ToolTip;

        /// <summary>
        /// The <see cref="NodeStatus"/> of the parent node.
        /// </summary>
        public NodeStatus Status
        {
            get { return p_status; }
            set
            {
                p_status = value;
                // Uses the enum member name, e.g. "Status: ERROR".
                header.Text = "Status: " + value.ToString();
                if (value == NodeStatus.ERROR)
                {
                    secondSep.Visibility = Visibility.Visible;
                    // ErrorMessage is read at this moment; a later change to it stays unseen until
                    // Status is assigned again.
                    errorText.Text = "Error Message: " + ErrorMessage;
                    errorText.Visibility = Visibility.Visible;
                }
                else
                {
                    // Any other status clears the error text and hides it together with its
                    // separator.
                    secondSep.Visibility = Visibility.Collapsed;
                    errorText.Text = string.Empty;
                    errorText.Visibility = Visibility.Collapsed;
                }
            }
        }
        private NodeStatus p_status;

        #endregion Public Properties

    }
}
