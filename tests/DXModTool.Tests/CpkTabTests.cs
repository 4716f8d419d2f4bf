using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DXModTool.Tests
{
    public class CpkTabTests
    {
        /// <summary>
        /// Path that must hold no packer once a run has ended.
        /// </summary>
        static readonly string Helper = Path.Combine(Path.GetTempPath(), "S4SW", "CPKPack.exe");

        static void Run(FormDriver ui, string package, string folder)
        {
            ui.Get<TextBox>("txtCPKFile").Text = package;
            ui.Get<TextBox>("txtCPKFolder").Text = folder;
            ui.Click("btnCPKHandle");
            // Returns once the button is enabled again; PumpUntil fails the test if that takes
            // over a minute.
            ui.PumpUntil(() => ui.Get<Button>("btnCPKHandle").Enabled);
        }

        static void AssertSameFiles(string expected, string actual)
        {
            // Names keep their leading separator, so expected + name rebuilds the full path, e.g.
            // "source" + "/sub/a.dat" on Linux.
            string[] names = Directory.GetFiles(expected, "*", SearchOption.AllDirectories).Select(f => f.Substring(expected.Length)).OrderBy(f => f).ToArray();
            Assert.Equal(names, Directory.GetFiles(actual, "*", SearchOption.AllDirectories).Select(f => f.Substring(actual.Length)).OrderBy(f => f));
            foreach (string name in names)
            {
                Assert.Equal(File.ReadAllBytes(expected + name), File.ReadAllBytes(actual + name));
            }
        }

        [Fact]
        public void BuildsListsAndExtractsAPackageBothWays()
        {
            using (FormDriver ui = new FormDriver())
            {
                string source = Path.Combine(ui.Dir, "source");
                ui.File("source/top.bin", 1, 2, 3);
                ui.File("source/sub/a.dat", 4, 5);
                ui.File("source/sub/b.dat", 0, 255, 6, 7);
                string package = Path.Combine(ui.Dir, "data.cpk");

                ui.Get<RadioButton>("rabtnBuildCPK").Checked = true;
                Run(ui, package, source);
                Assert.True(File.Exists(package));
                // The packer prints one line per packed file, with '/' separators on every
                // platform.
                Assert.Contains("packed sub/b.dat", ui.Get<TextBox>("txtCPKLog").Text);

                ui.Get<RadioButton>("rabtnExtractCPK").Checked = true;
                ui.Get<CheckBox>("chboxViewCPK").Checked = true;
                // Listing must work with either uncompressed setting; the sizes come from the
                // "path  size bytes" lines, e.g. top.bin holds 3 bytes.
                foreach (bool uncompress in new[] { true, false })
                {
                    ui.Get<CheckBox>("chboxCPKUncompressed").Checked = uncompress;
                    Run(ui, package, "");
                    string log = ui.Get<TextBox>("txtCPKLog").Text;
                    Assert.Contains("top.bin  3 bytes", log);
                    Assert.Contains("sub/a.dat  2 bytes", log);
                    Assert.Contains("sub/b.dat  4 bytes", log);
                }

                ui.Get<CheckBox>("chboxViewCPK").Checked = false;
                foreach (bool uncompress in new[] { true, false })
                {
                    string target = Path.Combine(ui.Dir, "out-" + uncompress);
                    ui.Get<CheckBox>("chboxCPKUncompressed").Checked = uncompress;
                    Run(ui, package, target);
                    // Both extraction modes must restore the source tree byte for byte, including
                    // the 0 and 255 bytes of b.dat.
                    AssertSameFiles(source, target);
                }
                Assert.False(File.Exists(Helper));
            }
        }

        [Fact]
        public void ExtractsUncompressedAPackageWhoseToolPrintsMoreThanAPipeHolds()
        {
            using (FormDriver ui = new FormDriver())
            {
                string source = Path.Combine(ui.Dir, "source");
                // 400 names of about 203 characters make the helper print roughly 400 × 213 ≈
                // 85,000 bytes of "extracted" lines, more than a 64 KiB pipe buffer. If that
                // output were read only after the helper exits, the helper would block and
                // PumpUntil would time out.
                for (int i = 0; i < 400; i++)
                {
                    // (byte)i wraps past 255, e.g. file 300 holds byte 44; the names alone keep
                    // the files apart.
                    ui.File("source/" + new string('n', 200) + i, (byte)i);
                }
                string package = Path.Combine(ui.Dir, "data.cpk");
                ui.Get<RadioButton>("rabtnBuildCPK").Checked = true;
                Run(ui, package, source);

                ui.Get<RadioButton>("rabtnExtractCPK").Checked = true;
                ui.Get<CheckBox>("chboxCPKUncompressed").Checked = true;
                string target = Path.Combine(ui.Dir, "out");
                Run(ui, package, target);
                AssertSameFiles(source, target);
                Assert.False(File.Exists(Helper));
            }
        }

        [Fact]
        public void AFileThatIsNoPackageIsReportedInTheLog()
        {
            using (FormDriver ui = new FormDriver())
            {
                ui.Get<CheckBox>("chboxViewCPK").Checked = true;
                // Eight bytes that do not start with "#CPK" make the helper fail and print its
                // error, which the log must show.
                Run(ui, ui.File("bad.cpk", 1, 2, 3, 4, 5, 6, 7, 8), "");
                Assert.Contains("is not a #CPK package", ui.Get<TextBox>("txtCPKLog").Text);
                // The tab's controls must be enabled again after a failed run.
                Assert.True(ui.Get<RadioButton>("rabtnBuildCPK").Enabled);
            }
        }

        [Fact]
        public void WarnsWhenAPathIsEmpty()
        {
            using (FormDriver ui = new FormDriver())
            {
                ui.AnswerMessage(DialogResult.OK);
                // The package exists but the folder box is empty, so the form must warn once and
                // never write the helper.
                Run(ui, ui.File("data.cpk", 0), "");
                Assert.Equal(new[] { "请选择需要解包的CPK文件及文件解包路径！" }, ui.Messages);
                Assert.False(File.Exists(Helper));
            }
        }
    }
}
