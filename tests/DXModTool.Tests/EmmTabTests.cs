using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DXModTool.Tests
{
    public class EmmTabTests
    {
        [Fact]
        public void SavesXmlAsAnEmmFileAndOpensItAgain()
        {
            using (FormDriver ui = new FormDriver())
            {
                string emm = Path.Combine(ui.Dir, "mat.emm");
                // The declaration says us-ascii but the name is not ASCII; the converter reads the
                // text as UTF-8, so the name survives.
                ui.Get<TextBox>("txtEMM").Text =
                    "<?xml version=\"1.0\" encoding=\"us-ascii\"?>\r\n<EMM>\r\n  <Material Name=\"身体\" Shader=\"toon\">\r\n    <Parameter Name=\"MatCol0R\" Value=\"0.75\" />\r\n  </Material>\r\n</EMM>";
                ui.AnswerFile(emm);
                ui.Click("btnSaveEMM");
                Assert.StartsWith("#EMM", File.ReadAllText(emm));

                ui.Get<TextBox>("txtEMM").Text = "";
                ui.AnswerFile(emm);
                ui.Click("btnOpenEMM");
                string xml = ui.Get<TextBox>("txtEMM").Text;
                // The helper's XML is ASCII only: the form reads it as ASCII.
                Assert.Contains("<Material Name=\"&#x8EAB;&#x4F53;\" Shader=\"toon\">", xml);
                Assert.Contains("<Parameter Name=\"MatCol0R\" Value=\"0.75\" />", xml);
                // No intermediate XML file may be left: only mat.emm stays in Dir.
                Assert.Equal(new[] { emm }, Directory.GetFiles(ui.Dir));
            }
        }

        [Fact]
        public void MalformedXmlWritesNoEmmFile()
        {
            using (FormDriver ui = new FormDriver())
            {
                string emm = Path.Combine(ui.Dir, "mat.emm");
                // The Material element is never closed, so parsing fails and no file may be
                // written.
                ui.Get<TextBox>("txtEMM").Text = "<EMM><Material Name=\"body\"></EMM>";
                ui.AnswerFile(emm);
                ui.Click("btnSaveEMM");
                Assert.Empty(Directory.GetFiles(ui.Dir));
            }
        }

        [Fact]
        public void RefusesToSaveAnEmptyEditor()
        {
            using (FormDriver ui = new FormDriver())
            {
                ui.AnswerMessage(DialogResult.OK);
                ui.Click("btnSaveEMM");
                // Only the warning opens; no answer is queued for a file dialog, so one would
                // never close.
                Assert.Equal(new[] { "EMM信息不能为空！" }, ui.Messages);
            }
        }

        [Fact]
        public void EmmEditIsWrittenToTheCurrentDirectoryAndStarted()
        {
            using (FormDriver ui = new FormDriver())
            {
                ui.Click("btnOpenEmmEdit");
                // The editor is written to the current directory, which FormDriver set to Dir, and
                // must be running before the test ends.
                Assert.True(File.Exists(Path.Combine(ui.Dir, "EMMedit.exe")));
                ui.PumpUntil(() => ui.ProcessesInDir().Count > 0);
            }
        }
    }
}
