using System.Windows.Forms;
using Xunit;

namespace RPMS.Tests
{
    /// <summary>
    /// The view helpers whose results decide values or flow: rounding and the empty-field
    /// validators. The privilege check is tested through the sign-in (StartTests).
    /// </summary>
    public class HelperTests
    {
        [Fact]
        public void RoundToTens_RoundsHalvesAwayFromZero()
        {
            // Banker's rounding would give 1,220 for 1,225.
            Assert.Equal(1230m, Helper.RoundToTens(1225m));
            Assert.Equal(1230m, Helper.RoundToTens(1234.99m));
            Assert.Equal(0m, Helper.RoundToTens(4.99m));
        }

        [Fact]
        public void ShowErrorTextBoxEmpty_BlankTextCancels()
        {
            using var errorProvider = new ErrorProvider();
            using var textBox = new TextBox { Text = "   " };

            Assert.True(Helper.ShowErrorTextBoxEmpty(errorProvider, textBox, "name"));
            Assert.NotEqual(string.Empty, errorProvider.GetError(textBox));

            Helper.ClearErrorTextBox(errorProvider, textBox);
            textBox.Text = "Narra";
            Assert.False(Helper.ShowErrorTextBoxEmpty(errorProvider, textBox, "name"));
            Assert.Equal(string.Empty, errorProvider.GetError(textBox));
        }

        [Fact]
        public void ShowErrorComboBoxEmpty_NoTextCancels()
        {
            using var errorProvider = new ErrorProvider();
            using var comboBox = new ComboBox();

            Assert.True(Helper.ShowErrorComboBoxEmpty(errorProvider, comboBox, "classification"));
            Assert.NotEqual(string.Empty, errorProvider.GetError(comboBox));
        }

        [Fact]
        public void ShowErrorNumericUpDownEmpty_ZeroCancels()
        {
            using var errorProvider = new ErrorProvider();
            using var numericUpDown = new NumericUpDown { Maximum = 1000 };

            Assert.True(Helper.ShowErrorNumericUpDownEmpty(errorProvider, numericUpDown, "area"));

            numericUpDown.Value = 0.5m;
            Helper.ClearErrorNumericUpDown(errorProvider, numericUpDown);
            Assert.False(Helper.ShowErrorNumericUpDownEmpty(errorProvider, numericUpDown, "area"));
            Assert.Equal(string.Empty, errorProvider.GetError(numericUpDown));
        }
    }
}
