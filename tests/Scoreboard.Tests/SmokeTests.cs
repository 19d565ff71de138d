using System.Windows.Forms;
using Xunit;

namespace Scoreboard.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void MessageBoxCanBeAnswered()
        {
            Ui.Run(() =>
            {
                string seen = null;
                Ui.OnNextDialog(f => f.DialogResult = DialogResult.Yes, s => seen = s);
                DialogResult r = MessageBox.Show("Q?", "T", MessageBoxButtons.YesNo);
                Assert.Equal(DialogResult.Yes, r);
                Assert.Contains("T", seen);
            });
        }
    }
}
