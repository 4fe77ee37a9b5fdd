using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using sendrec;
using Xunit;

public class StartTests
{
    static Button button_of(Form1 form)
    {
        return form.Controls.OfType<Button>().Single();
    }

    [Fact]
    public void main_window_loads_logs_and_lays_out_its_button()
    {
        global.logdata = null;
        global.map_logids = null;
        using (var form = new Form1())
        {
            int ind;
            Assert.True(global.map_logids.TryGetValue("1219ENGn9XfCx+lf1wC/+YLJM1pl4dCzAXMXwMjFaXc=", out ind));
            Assert.Equal("Google Argon2026h2", global.logdata[ind].description);

            form.Show();
            Button button = button_of(form);
            Assert.Equal(strings.button_close, button.Text);
            // the stand-in display has scale 1, so the margins are 4 to the right and 6 below
            Assert.Equal(form.ClientSize.Width, button.Right + 4);
            Assert.Equal(form.ClientSize.Height, button.Bottom + 6);
            form.Close();
        }
    }

    [Theory]
    [InlineData("0", "Close")]
    [InlineData("1", "Sulje")]
    public void tenth_piece_of_the_command_line_picks_the_language(string piece, string text)
    {
        CultureInfo before = Thread.CurrentThread.CurrentUICulture;
        try
        {
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(piece == "0" ? "en-us" : "fi");
            using (var form = new Form1())
            {
                Assert.Equal(text, button_of(form).Text);
            }
        }
        finally
        {
            Thread.CurrentThread.CurrentUICulture = before;
        }
    }
}
