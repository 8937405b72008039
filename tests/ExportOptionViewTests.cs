using System.Linq;
using System.Windows.Forms;
using ExportModule;
using log4net.Appender;
using log4net.Config;
using Xunit;

namespace Tests
{
    public class ExportOptionViewTests
    {
        [Fact]
        public void OkLogsTheFolderAndOptionsAndCancelCloses()
        {
            MemoryAppender objAppender = new MemoryAppender();
            BasicConfigurator.Configure(objAppender);

            ExportOptionView objView = new ExportOptionView(false, true);
            objView.Show();
            objView.Controls.OfType<TextBox>().Single().Text = "/tmp/export";
            Press(objView, "OK");
            Assert.Equal(DialogResult.OK, objView.DialogResult);
            Assert.True(objView.IsDisposed);
            Assert.Equal("Export to /tmp/export, include deleted records: False, include attachments: True", objAppender.GetEvents().Single().RenderedMessage);
            Assert.Equal("PST Reader Manager", objAppender.GetEvents().Single().LoggerName);

            objView = new ExportOptionView(true, false);
            objView.Show();
            Press(objView, "Cancel");
            Assert.Equal(DialogResult.Cancel, objView.DialogResult);
            Assert.True(objView.IsDisposed);
            Assert.Single(objAppender.GetEvents());
        }

        private static void Press(Form p_objForm, string p_strButton)
        {
            p_objForm.Controls.OfType<Button>().Single(b => b.Text == p_strButton).PerformClick();
        }
    }
}
