/*
 * Each button handler passes the input box text to a static method of cipher or decypher and
 * writes the returned string into the result box. The two Vigenère handlers call HasKey first;
 * when the key box is empty they show a message and leave the result box as it was. The binary
 * decoding handler catches FormatException, so input it cannot parse shows a message instead of
 * ending the app.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Ribbon;

namespace WpfApp1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // This creates the controls declared in the XAML, including InputBox, KeyBox and
            // ResultBox, so it must run before any handler reads them.
            InitializeComponent();
        }

        private void Cesar_Click(object sender, RoutedEventArgs e)
        {
            ResultBox.Text = cipher.Cesar(InputBox.Text);
        }

        private void Binary_Click(object sender, RoutedEventArgs e)
        {
            ResultBox.Text = cipher.Binary(InputBox.Text);
        }

        private void Vigenère_Click(object sender, RoutedEventArgs e)
        {
            if (HasKey())
            {
                ResultBox.Text = cipher.VigenèreCypher(InputBox.Text, KeyBox.Text);
            }
        }

        private void DeCesar_Click(object sender, RoutedEventArgs e)
        {
            ResultBox.Text = decypher.DeCesar(InputBox.Text);
        }

        private void DeBinary_Click(object sender, RoutedEventArgs e)
        {
            // Convert.ToInt32 in DeBinary throws FormatException on any character other than 0 or
            // 1 inside a code; the result box then keeps its previous text.
            try
            {
                ResultBox.Text = decypher.DeBinary(InputBox.Text);
            }
            catch (System.FormatException)
            {
                MessageBox.Show("Binary codes are 0s and 1s, separated by spaces.");
            }
        }

        private void DeVigenère_Click(object sender, RoutedEventArgs e)
        {
            if (HasKey())
            {
                ResultBox.Text = decypher.DeVigenèreCypher(InputBox.Text, KeyBox.Text);
            }
        }

        // The Vigenère methods read key[0], so an empty key box is refused here.
        private bool HasKey()
        {
            if (KeyBox.Text.Length == 0)
            {
                MessageBox.Show("Type a key for Vigenère first.");
                return false;
            }
            return true;
        }
    }
}
