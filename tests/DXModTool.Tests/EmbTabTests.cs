/*
 * Tests the EMB tab, whose buttons open dialogs. Each test queues the answers for those dialogs in
 * the order they open, then clicks. The packer writes "<folder>.emb" beside the chosen folder and
 * extracts into a folder named after the package.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DXModTool.Tests
{
    public class EmbTabTests
    {
        [Fact]
        public void PacksAFolderAndExtractsThePackageElsewhere()
        {
            using (FormDriver ui = new FormDriver())
            {
                ui.File("tex/a.dds", 1, 2, 3);
                ui.File("tex/b.dds", 4, 5);
                // Answers are used in order: the folder dialog first, then the completion message
                // box.
                ui.AnswerFolder(Path.Combine(ui.Dir, "tex"));
                ui.AnswerMessage(DialogResult.OK);
                ui.Click("btnSaveEMB");
                string package = Path.Combine(ui.Dir, "tex.emb");
                Assert.True(File.Exists(package));

                string output = Directory.CreateDirectory(Path.Combine(ui.Dir, "out")).FullName;
                ui.AnswerFile(package);
                ui.AnswerFolder(output);
                ui.AnswerMessage(DialogResult.OK);
                ui.Click("btnExtractEMB");
                Assert.Equal(new[] { "打包EMB文件完成！", "提取EMB文件完成！" }, ui.Messages);
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(output, "tex", "a.dds")));
                Assert.Equal(new byte[] { 4, 5 }, File.ReadAllBytes(Path.Combine(output, "tex", "b.dds")));
                // Only the extracted tex folder may be left in the output folder.
                Assert.Equal(new[] { Path.Combine(output, "tex") }, Directory.GetFileSystemEntries(output));
            }
        }

        [Fact]
        public void AnsweringNoToTheReplacePromptKeepsTheExistingPackage()
        {
            using (FormDriver ui = new FormDriver())
            {
                ui.File("tex/a.dds", 1);
                string package = ui.File("tex.emb", 9, 9);
                ui.AnswerFolder(Path.Combine(ui.Dir, "tex"));
                // Declining the replace prompt must keep the old package's bytes and show no
                // completion message.
                ui.AnswerMessage(DialogResult.No);
                ui.Click("btnSaveEMB");
                Assert.Equal(new[] { "文件 " + Path.Combine(ui.Dir, "tex") + ".emb 已存在！是否替换？" }, ui.Messages);
                Assert.Equal(new byte[] { 9, 9 }, File.ReadAllBytes(package));
            }
        }

        [Fact]
        public void TheExplorerIsWrittenToTheCurrentDirectoryAndStarted()
        {
            using (FormDriver ui = new FormDriver())
            {
                ui.Click("btnSF4Explorer");
                Assert.True(File.Exists(Path.Combine(ui.Dir, "lorsarioSF4explorerV0.37b.exe")));
                // Waits for a process whose command line names a file in Dir; Dispose kills it.
                ui.PumpUntil(() => ui.ProcessesInDir().Count > 0);
            }
        }
    }
}
