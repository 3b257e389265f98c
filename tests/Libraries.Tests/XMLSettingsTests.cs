using System.Drawing;
using System.IO;
using System.Windows.Forms;
using XMLRoutines;
using Xunit;

namespace Libraries.Tests
{
    public class XMLSettingsTests
    {
        [Fact]
        public void FormSettingsSavedAndLoadedBack()
        {
            string f = Path.GetTempFileName();
            var s = new UniversalFormSettings { Location = new Point(10, 20), Size = new Size(300, 200), WinState = FormWindowState.Maximized, DockLayout = "1" };
            s.Save(f);
            var l = UniversalFormSettings.Load(f);
            Assert.Equal(new Point(10, 20), l.Location);
            Assert.Equal(new Size(300, 200), l.Size);
            Assert.Equal(FormWindowState.Maximized, l.WinState);
            Assert.Equal("1", l.DockLayout);
        }

        [Fact]
        public void MissingOrBrokenFileGivesNull()
        {
            Assert.Null(UniversalFormSettings.Load(Path.Combine(Path.GetTempPath(), "no-such-settings.xml")));
            string f = Path.GetTempFileName();
            File.WriteAllText(f, "<broken");
            Assert.Null(UniversalFormSettings.Load(f));
        }
    }
}
