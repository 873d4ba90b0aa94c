using System.Windows;
using System.Windows.Controls;

namespace ProviderTheTVDB
{
    /// <summary>
    /// Interaction logic for Option.xaml
    /// </summary>
    public partial class Option : Window
    {
        /// <summary>
        /// configuration
        /// </summary>
        private ConfigurationAddIn configurationAddIn;

        public Option(ConfigurationAddIn configurationAddIn)
        {
            this.configurationAddIn = configurationAddIn;
            InitializeComponent();

            if (this.configurationAddIn != null)
            {
                this.comboBoxLanguage.Text = this.configurationAddIn.Language;
            }
        }

        /// <summary>
        /// clic on save button the configuration will be save
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSave_Click(object sender, RoutedEventArgs e)
        {
            if (this.configurationAddIn == null)
            {
                this.configurationAddIn = new ConfigurationAddIn();
            }

            this.configurationAddIn.Language = this.comboBoxLanguage.Text;
            ConfigurationManager.Serialize(this.configurationAddIn);

            this.Close();
        }

        /// <summary>
        /// clic on cancel button the window will be close
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
