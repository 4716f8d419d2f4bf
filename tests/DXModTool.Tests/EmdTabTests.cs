using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DXModTool.Tests
{
    public class EmdTabTests
    {
        static void Convert(FormDriver ui, string open, string save, string skeleton)
        {
            ui.Get<TextBox>("txtOpenFile").Text = open;
            ui.Get<TextBox>("txtSaveFile").Text = save;
            ui.Get<TextBox>("txtESKFile").Text = skeleton;
            ui.Click("btnConv");
            ui.PumpUntil(() => ui.Get<Button>("btnConv").Enabled);
        }

        [Fact]
        public void ConvertsAModelToFbxWithASkeletonAndBack()
        {
            using (FormDriver ui = new FormDriver())
            {
                // Byte 200 is past ASCII, so a byte-for-byte match shows the model survives the
                // FBX round trip intact.
                byte[] model = { (byte)'#', (byte)'E', (byte)'M', (byte)'D', 0, 1, 2, 200 };
                string emd = ui.File("in/body.emd", model);
                string esk = ui.File("in/body.esk", (byte)'#', (byte)'E', (byte)'S', (byte)'K', 9);
                string fbx = Path.Combine(ui.Dir, "body.fbx");

                // With the skeleton box checked, the skeleton's path reaches the converter, which
                // logs that it read it.
                ui.Get<CheckBox>("chboxESK").Checked = true;
                Convert(ui, emd, fbx, esk);
                Assert.StartsWith("; FBX 7.4.0 project file", File.ReadAllText(fbx));
                Assert.Contains("reading skeleton " + esk, ui.Get<TextBox>("txtEMDLog").Text);
                Assert.Contains("writing " + fbx, ui.Get<TextBox>("txtEMDLog").Text);

                ui.Get<RadioButton>("rabtnFBX2EMD").Checked = true;
                // For FBX to EMD the save box names a folder: body.emd appears there, and the FBX
                // stays only where it was.
                string folder = Directory.CreateDirectory(Path.Combine(ui.Dir, "out")).FullName;
                Convert(ui, fbx, folder, "");
                Assert.Equal(model, File.ReadAllBytes(Path.Combine(folder, "body.emd")));
                Assert.False(File.Exists(Path.Combine(folder, "body.fbx")));
                Assert.True(File.Exists(fbx));
                Assert.Contains("done", ui.Get<TextBox>("txtEMDLog").Text);

                // The output folder is the one that holds the FBX: it is converted where it is.
                Convert(ui, fbx, ui.Dir, "");
                Assert.Equal(model, File.ReadAllBytes(Path.Combine(ui.Dir, "body.emd")));
                Assert.True(File.Exists(fbx));
                // No fbxemd.exe may be left in the S4SW temporary folder after the runs.
                Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "S4SW", "fbxemd.exe")));
            }
        }

        [Fact]
        public void AModelWithoutItsSignatureIsReportedAndNothingIsWritten()
        {
            using (FormDriver ui = new FormDriver())
            {
                string fbx = Path.Combine(ui.Dir, "x.fbx");
                // Four bytes without "#EMD" make the converter fail before it writes, and its
                // error reaches the log.
                Convert(ui, ui.File("x.emd", 1, 2, 3, 4), fbx, "");
                Assert.Contains("does not start with #EMD", ui.Get<TextBox>("txtEMDLog").Text);
                Assert.False(File.Exists(fbx));
            }
        }

        [Fact]
        public void WarnsWhenTheChosenFileDoesNotExist()
        {
            using (FormDriver ui = new FormDriver())
            {
                ui.AnswerMessage(DialogResult.OK);
                // A missing input gives one warning and no conversion.
                Convert(ui, Path.Combine(ui.Dir, "missing.emd"), Path.Combine(ui.Dir, "x.fbx"), "");
                Assert.Equal(new[] { "指定需要转换的文件不存在！请重新选择！" }, ui.Messages);
            }
        }
    }
}
