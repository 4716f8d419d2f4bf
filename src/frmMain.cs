/*
 * Runs the main window's tools for extracting and building CPK archives, converting EMD models to
 * and from FBX, turning EMM files into XML text and back, and unpacking or packing EMB files. Each
 * operation follows the same pattern: an embedded executable from Resources is written into the
 * temporary folder held in workpath, started hidden with paths from the form's text boxes as
 * quoted arguments, and deleted once it has exited. CPK and EMD/FBX jobs run on BackgroundWorkers:
 * a preparing method disables the page's controls and writes the tool, DoWork runs it and streams
 * its output lines into a log box through the AppendText helpers, and RunWorkerCompleted
 * re-enables the controls. EMM and EMB jobs run their tool synchronously on the UI thread instead.
 * Two further buttons drop a bundled program into the current directory and launch it without
 * waiting.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
using System.Text;
using DXModTool.Properties;


namespace DXModTool
{
    public partial class frmMain : Form
    {
        //临时路径
        private string workpath;
        /// <summary>
        /// Current directory with a trailing backslash, set in frmMain_Load; the two bundled
        /// external programs are written here and started from here.
        /// </summary>
        private string AppPath;
        /// <summary>
        /// Path of the last EMM file opened, offered as the default name when the edited XML is
        /// saved back; null until an EMM has been opened.
        /// </summary>
        private string EmmTmpName;

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // GetTempPath ends in a separator, so this names a subfolder S4SW of the user's temp
            // folder. Each operation creates it on demand before writing a tool into it, and each
            // embedded tool uses a fixed file name inside it.
            workpath = System.IO.Path.GetTempPath() + "S4SW";
            // Paths elsewhere are built as AppPath plus a bare file name, so a trailing backslash
            // is needed: D:\Tools becomes D:\Tools\, while a drive root such as D:\ already ends
            // in one. This is the process's current directory, not necessarily the executable's
            // folder.
            if (System.Environment.CurrentDirectory.EndsWith("\\") == true)
            {
                AppPath = System.Environment.CurrentDirectory;
            }
            else
            {
                AppPath = System.Environment.CurrentDirectory + "\\";
            }
        }

        /// <summary>
        /// Wired to both CPK radio buttons, so one switch runs it twice, once for each button; both
        /// calls read rabtnExtractCPK and reach the same state. The shared text boxes change
        /// meaning with the mode (CPK to read versus CPK to write, output folder versus source
        /// folder), so both are cleared on every switch.
        /// </summary>
        private void rabtnExtractCPK_CheckedChanged(object sender, EventArgs e)
        {
            if (rabtnExtractCPK.Checked == true)
            {
                chboxViewCPK.Enabled = true;
                chboxCPKUncompressed.Enabled = true;
                lblCPKFolder.Text = "解包路径:";
                ttTip.SetToolTip(btnCPKFile, "点击选择需要解包的CPK文件");
                ttTip.SetToolTip(btnCPKFolder, "点击选择解包路径");
                txtCPKFile.Text = "";
                txtCPKFolder.Text = "";
                btnCPKHandle.Text = "提取CPK文件";
            }
            else
            {
                chboxViewCPK.Enabled = false;
                // Unchecking raises chboxViewCPK_CheckedChanged, which sets the button to the
                // extract caption; the build caption is assigned at the end of this branch, after
                // that, so it is the one that stays.
                chboxViewCPK.Checked = false;
                chboxCPKUncompressed.Enabled = false;
                chboxCPKUncompressed.Checked = false;
                lblCPKFolder.Text = "文档路径:";
                ttTip.SetToolTip(btnCPKFile, "点击选择CPK文件保存路径");
                ttTip.SetToolTip(btnCPKFolder, "点击选择需要打包的文档目录");
                txtCPKFile.Text = "";
                txtCPKFolder.Text = "";
                btnCPKHandle.Text = "制作CPK文件";
            }
        }

        /// <summary>
        /// Only the caption changes here; btnCPKHandle_Click, ExtractCPK, the worker and its
        /// completion handler each read the checkbox again to choose between viewing and
        /// extracting.
        /// </summary>
        private void chboxViewCPK_CheckedChanged(object sender, EventArgs e)
        {
            if (chboxViewCPK.Checked == true)
            {
                btnCPKHandle.Text = "获取CPK文件信息";
            }
            else
            {
                btnCPKHandle.Text = "提取CPK文件";
            }
        }

        /// <summary>
        /// txtCPKFile holds the archive to unpack in extract mode and the archive to create in
        /// build mode, so an open dialog or a save dialog is shown accordingly, each pre-filled
        /// with the current text. A cancelled dialog leaves the text unchanged.
        /// </summary>
        private void btnCPKFile_Click(object sender, EventArgs e)
        {
            if (rabtnExtractCPK.Checked == true)
            {
                OpenFileDialog tmpopenfd = new OpenFileDialog();
                tmpopenfd.Title = "请选择需要解包的CPK文件";
                tmpopenfd.Filter = "CPK 文件(*.cpk)|*.cpk";
                tmpopenfd.FileName = txtCPKFile.Text;
                if (tmpopenfd.ShowDialog() == DialogResult.OK)
                {
                    txtCPKFile.Text = tmpopenfd.FileName;
                    tmpopenfd.Dispose();
                }
            }
            else
            {
                SaveFileDialog tmpsavefd = new SaveFileDialog();
                tmpsavefd.Title = "保存CPK文件";
                tmpsavefd.Filter = "CPK 文件(*.cpk)|*.cpk";
                tmpsavefd.FileName = txtCPKFile.Text;
                if (tmpsavefd.ShowDialog() == DialogResult.OK)
                {
                    txtCPKFile.Text = tmpsavefd.FileName;
                    tmpsavefd.Dispose();
                }
            }
        }

        /// <summary>
        /// Both branches put a folder into txtCPKFolder, which is the extraction target in extract
        /// mode and the folder to pack in build mode; only the dialog's prompt differs.
        /// </summary>
        private void btnCPKFolder_Click(object sender, EventArgs e)
        {
            if (rabtnExtractCPK.Checked == true)
            {
                FolderBrowserDialog tmpFBD = new FolderBrowserDialog();
                tmpFBD.Description = "请选择解包文件保存目录:";
                tmpFBD.SelectedPath = txtCPKFolder.Text;
                if (tmpFBD.ShowDialog() == DialogResult.OK)
                {
                    txtCPKFolder.Text = tmpFBD.SelectedPath;
                    tmpFBD.Dispose();
                }
            }
            else
            {
                FolderBrowserDialog tmpFBD = new FolderBrowserDialog();
                tmpFBD.Description = "请选择需要打包为CPK文件的目录:";
                tmpFBD.SelectedPath = txtCPKFolder.Text;
                if (tmpFBD.ShowDialog() == DialogResult.OK)
                {
                    txtCPKFolder.Text = tmpFBD.SelectedPath;
                    tmpFBD.Dispose();
                }
            }
        }

        /// <summary>
        /// Prepares an extract or view run and must be called before bwExtractCPK.RunWorkerAsync,
        /// because the worker starts the tool from workpath\CPKPack.exe and reads the form's
        /// controls.
        /// </summary>
        private void ExtractCPK()
        {
            // In view mode no output folder is required and txtCPKFolder may be empty, so the
            // folder is created only for a real extraction.
            if (chboxViewCPK.Checked == false)
            {
                if (Directory.Exists(txtCPKFolder.Text) == false)
                {
                    Directory.CreateDirectory(txtCPKFolder.Text);
                }
            }
            if (Directory.Exists(workpath) == false)
            {
                Directory.CreateDirectory(workpath);
            }
            // Any copy left from an earlier run is removed. One of two embedded tools is then
            // written under the same fixed name, so DoWork can start CPKPack.exe whichever one
            // chboxCPKUncompressed selected.
            if (File.Exists(workpath + "\\CPKPack.exe") == true)
            {
                File.Delete(workpath + "\\CPKPack.exe");
            }
            if (chboxCPKUncompressed.Checked == true)
            {
                File.WriteAllBytes(workpath + "\\CPKPack.exe", Resources.CriPakTools);
            }
            else
            {
                File.WriteAllBytes(workpath + "\\CPKPack.exe", Resources.CPKPack);
            }
            // Disabling the mode, option and browse controls keeps the paths and options that
            // DoWork reads fixed for the whole run. Disabling btnCPKHandle stops a second
            // RunWorkerAsync while the worker is busy. bwExtractCPK_RunWorkerCompleted turns all
            // of them back on.
            chboxViewCPK.Enabled = false;
            rabtnExtractCPK.Enabled = false;
            rabtnBuildCPK.Enabled = false;
            chboxCPKUncompressed.Enabled = false;
            btnCPKFile.Enabled = false;
            btnCPKFolder.Enabled = false;
            btnCPKHandle.Enabled = false;
        }

        /// <summary>
        /// Build counterpart of ExtractCPK: it always writes the packing resource as CPKPack.exe
        /// and disables the same controls, which bwBuildCPK_RunWorkerCompleted later restores.
        /// </summary>
        private void BuildCPK()
        {
            if (Directory.Exists(workpath) == false)
            {
                Directory.CreateDirectory(workpath);
            }
            if (File.Exists(workpath + "\\CPKPack.exe") == true)
            {
                File.Delete(workpath + "\\CPKPack.exe");
            }
            File.WriteAllBytes(workpath + "\\CPKPack.exe", Resources.CPKPack);
            chboxViewCPK.Enabled = false;
            rabtnExtractCPK.Enabled = false;
            rabtnBuildCPK.Enabled = false;
            chboxCPKUncompressed.Enabled = false;
            btnCPKFile.Enabled = false;
            btnCPKFolder.Enabled = false;
            btnCPKHandle.Enabled = false;
        }

        /// <summary>
        /// Dispatches on mode. View needs only an existing CPK file; extract needs that file to
        /// exist and a non-empty folder; build needs both paths non-empty but checks neither on
        /// disk, since the CPK is the output there. A failed check shows a warning and starts
        /// nothing.
        /// </summary>
        private void btnCPKHandle_Click(object sender, EventArgs e)
        {
            if (rabtnExtractCPK.Checked == true)
            {
                if (chboxViewCPK.Checked == true)
                {
                    if (txtCPKFile.Text != "")
                    {
                        if (File.Exists(txtCPKFile.Text) == true)
                        {
                            // The log is left empty in view mode so that it ends up holding only
                            // the tool's listing.
                            txtCPKLog.Text = "";
                            ExtractCPK();
                            bwExtractCPK.RunWorkerAsync();
                        }
                        else
                        {
                            MessageBox.Show("所指定的CPK文件不存在！请重新选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("请选择需要查看的CPK文件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    if ((txtCPKFile.Text != "") && (txtCPKFolder.Text != ""))
                    {
                        if (File.Exists(txtCPKFile.Text) == true)
                        {
                            txtCPKLog.Text = System.DateTime.Now + " 文件提取中, 请等待...\r\n";
                            ExtractCPK();
                            bwExtractCPK.RunWorkerAsync();
                        }
                        else
                        {
                            MessageBox.Show("所指定的CPK文件不存在！请重新选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("请选择需要解包的CPK文件及文件解包路径！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            else
            {
                if ((txtCPKFile.Text != "") && (txtCPKFolder.Text != ""))
                {
                    txtCPKLog.Text = System.DateTime.Now + " 文件打包中, 请等待...\r\n";
                    // The tool must be on disk and the controls disabled before the worker starts,
                    // so the preparing call comes first.
                    BuildCPK();
                    bwBuildCPK.RunWorkerAsync();
                }
                else
                {
                    MessageBox.Show("请选择需要解包的CPK文件及文件解包路径！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

        }

        /// <summary>
        /// Runs on a worker thread and builds one of three argument forms. View passes only the
        /// quoted CPK path. The uncompressing tool gets that path followed by ALL, for example
        /// "C:\a.cpk" ALL. The default packer gets -x, the CPK path, -d, and -o with the output
        /// folder.
        /// </summary>
        private void bwExtractCPK_DoWork(object sender, DoWorkEventArgs e)
        {
            ProcessStartInfo myprocess = new ProcessStartInfo();
            myprocess.FileName = workpath + "\\CPKPack.exe";
            // The working directory is the output folder. With the ALL form this is the only way
            // the folder reaches the tool, since its arguments carry no output path.
            myprocess.WorkingDirectory = txtCPKFolder.Text;
            if (chboxViewCPK.Checked == true)
            {
                myprocess.Arguments = "\"" + txtCPKFile.Text + "\"";
            }
            else if (chboxCPKUncompressed.Checked == true)
            {
                myprocess.Arguments = "\"" + txtCPKFile.Text + "\" ALL";
            }
            else
            {
                myprocess.Arguments = "-x \"" + txtCPKFile.Text + "\" -d -o \"" + txtCPKFolder.Text + "\"";
            }
            myprocess.UseShellExecute = false;
            myprocess.RedirectStandardInput = true;
            myprocess.RedirectStandardOutput = true;
            myprocess.CreateNoWindow = true;
            myprocess.WindowStyle = ProcessWindowStyle.Hidden;
            Process tmpprocess = new Process();
            tmpprocess.StartInfo = myprocess;
            tmpprocess.Start();
            // Output is streamed into txtCPKLog only in view mode and for the packer. The
            // uncompressing tool's output is read and dropped, so a full pipe cannot stop it.
            if ((chboxViewCPK.Checked == true) || (chboxCPKUncompressed.Checked != true))
            {
                // The handler is attached before BeginOutputReadLine, which is when reading
                // starts, so no line is missed.
                tmpprocess.OutputDataReceived += new DataReceivedEventHandler(process_CPKOutputDataReceived);
                tmpprocess.BeginOutputReadLine();
            }
            else
            {
                tmpprocess.StandardOutput.ReadToEnd();
            }
            // The tool's file can be deleted only once the process has exited, so the delete comes
            // last.
            tmpprocess.WaitForExit();
            tmpprocess.Close();
            File.Delete(workpath + "\\CPKPack.exe");
        }

        /// <summary>
        /// Called on a thread-pool thread for each output line, which arrives without its line
        /// ending. A null Data marks the end of the stream and is skipped along with blank lines;
        /// the ending is added back before the line goes to the CPK log.
        /// </summary>
        private void process_CPKOutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (!String.IsNullOrEmpty(e.Data))
            {
                CPKAppendText(e.Data + "\r\n");
            }
        }

        /// <summary>
        /// Same as the CPK handler, but it feeds txtEMDLog.
        /// </summary>
        private void process_EMDOutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (!String.IsNullOrEmpty(e.Data))
            {
                EMDAppendText(e.Data + "\r\n");
            }
        }

        /// <summary>
        /// Matches CPKAppendText and EMDAppendText so that each can wrap itself for Invoke.
        /// </summary>
        public delegate void AppendTextCallback(string text);

        /// <summary>
        /// Callable from any thread. Off the UI thread it calls itself again through Invoke, which
        /// runs that call on the UI thread and waits for it; the second call takes the direct
        /// branch and appends.
        /// </summary>
        public void CPKAppendText(string text)
        {
            if (this.txtCPKLog.InvokeRequired == true)
            {
                AppendTextCallback d = new AppendTextCallback(CPKAppendText);
                this.txtCPKLog.Invoke(d, new object[] { text });
            }
            else
            {
                this.txtCPKLog.AppendText(text);
            }
        }
        /// <summary>
        /// Same marshalling as CPKAppendText, for txtEMDLog.
        /// </summary>
        public void EMDAppendText(string text)
        {
            if (this.txtEMDLog.InvokeRequired == true)
            {
                AppendTextCallback d = new AppendTextCallback(EMDAppendText);
                this.txtEMDLog.Invoke(d, new object[] { text });
            }
            else
            {
                this.txtEMDLog.AppendText(text);
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns. A view run adds no completion line, because
        /// the log already holds the listing. Extract mode is still selected, since its radio
        /// buttons were disabled during the run, so both extract options are re-enabled as well.
        /// </summary>
        private void bwExtractCPK_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (chboxViewCPK.Checked == false)
            {
                txtCPKLog.AppendText(System.DateTime.Now + " 文件提取完毕！");
            }
            rabtnExtractCPK.Enabled = true;
            rabtnBuildCPK.Enabled = true;
            chboxCPKUncompressed.Enabled = true;
            chboxViewCPK.Enabled = true;
            btnCPKFile.Enabled = true;
            btnCPKFolder.Enabled = true;
            btnCPKHandle.Enabled = true;
        }

        /// <summary>
        /// Wired to both direction radio buttons. FBX to EMD takes no skeleton, so the ESK option
        /// is first unchecked, which also disables its browse button through
        /// chboxESK_CheckedChanged, and then disabled. Returning to EMD to FBX leaves the option
        /// unchecked, so its browse button stays off until the box is ticked. All three paths are
        /// cleared because the input type and the meaning of the save path depend on the direction.
        /// </summary>
        private void rabtnEMD2FBX_CheckedChanged(object sender, EventArgs e)
        {
            if (rabtnFBX2EMD.Checked == true)
            {
                chboxESK.Checked = false;
                chboxESK.Enabled = false;
            }
            else
            {
                chboxESK.Enabled = true;
                btnESKFile.Enabled = false;
            }
            txtOpenFile.Text = "";
            txtESKFile.Text = "";
            txtSaveFile.Text = "";
        }

        /// <summary>
        /// Only the dialog's title and filter depend on the direction; the chosen file is the input
        /// of either conversion.
        /// </summary>
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog tmpopenfd = new OpenFileDialog();
            if (rabtnEMD2FBX.Checked == true)
            {
                tmpopenfd.Title = "请选择需要转换的EMD文件";
                tmpopenfd.Filter = "EMD 文件(*.emd)|*.emd";
            }
            else
            {
                tmpopenfd.Title = "请选择需要转换的FBX文件";
                tmpopenfd.Filter = "FBX 文件(*.fbx)|*.fbx";
            }
            tmpopenfd.FileName = txtOpenFile.Text;
            if (tmpopenfd.ShowDialog() == DialogResult.OK)
            {
                txtOpenFile.Text = tmpopenfd.FileName;
                tmpopenfd.Dispose();
            }
        }

        /// <summary>
        /// Reachable only while chboxESK is checked, since that is what enables this button.
        /// </summary>
        private void btnESKFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog tmpopenfd = new OpenFileDialog();
            tmpopenfd.Title = "请选择需要指定的骨骼文件";
            tmpopenfd.Filter = "ESK 文件(*.esk)|*.esk";
            tmpopenfd.FileName = txtESKFile.Text;
            if (tmpopenfd.ShowDialog() == DialogResult.OK)
            {
                txtESKFile.Text = tmpopenfd.FileName;
                tmpopenfd.Dispose();
            }
        }

        /// <summary>
        /// For EMD to FBX the save path is a target file passed straight to the tool. For FBX to
        /// EMD it is a folder, into which bwEMDFBX_DoWork copies the FBX before converting.
        /// </summary>
        private void btnSaveFile_Click(object sender, EventArgs e)
        {
            if (rabtnEMD2FBX.Checked == true)
            {
                SaveFileDialog tmpsavefd = new SaveFileDialog();
                tmpsavefd.Title = "保存FBX文件";
                tmpsavefd.Filter = "FBX 文件(*.fbx)|*.fbx";
                tmpsavefd.FileName = txtSaveFile.Text;
                if (tmpsavefd.ShowDialog() == DialogResult.OK)
                {
                    txtSaveFile.Text = tmpsavefd.FileName;
                    tmpsavefd.Dispose();
                }
            }
            else
            {
                FolderBrowserDialog tmpFBD = new FolderBrowserDialog();
                tmpFBD.Description = "请选择EMD文件保存路径:";
                if (tmpFBD.ShowDialog() == DialogResult.OK)
                {
                    txtSaveFile.Text = tmpFBD.SelectedPath;
                    tmpFBD.Dispose();
                }
            }
        }

        /// <summary>
        /// Disables the page's controls, clears the log and writes the tool for the selected
        /// direction into workpath, then starts the worker, which expects that file and deletes it
        /// afterwards.
        /// </summary>
        private void Proc_EMDFBX()
        {
            rabtnEMD2FBX.Enabled = false;
            rabtnFBX2EMD.Enabled = false;
            chboxESK.Enabled = false;
            btnOpenFile.Enabled = false;
            btnSaveFile.Enabled = false;
            btnConv.Enabled = false;
            txtEMDLog.Text = "";
            if (Directory.Exists(workpath) == false)
            {
                Directory.CreateDirectory(workpath);
            }
            if (rabtnEMD2FBX.Checked == true)
            {
                if (File.Exists(workpath + "\\emdfbx.exe") == true)
                {
                    File.Delete(workpath + "\\emdfbx.exe");
                }
                File.WriteAllBytes(workpath + "\\emdfbx.exe", Resources.emdfbx);
            }
            else
            {
                if (File.Exists(workpath + "\\fbxemd.exe") == true)
                {
                    File.Delete(workpath + "\\fbxemd.exe");
                }
                File.WriteAllBytes(workpath + "\\fbxemd.exe", Resources.fbxemd);
            }
            bwEMDFBX.RunWorkerAsync();
        }

        /// <summary>
        /// Validates before converting: the input and save paths must be non-empty and the input
        /// file must exist. With a skeleton selected, the ESK path must also be non-empty and
        /// exist. The save path is never checked on disk, and any failure shows a warning and
        /// starts nothing.
        /// </summary>
        private void btnConv_Click(object sender, EventArgs e)
        {
            if (rabtnEMD2FBX.Checked == true)
            {
                if (chboxESK.Checked == true)
                {
                    if ((txtOpenFile.Text != "") && (txtSaveFile.Text != "") && (txtESKFile.Text != ""))
                    {
                        if ((File.Exists(txtOpenFile.Text) == true) && (File.Exists(txtESKFile.Text) == true))
                        {
                            Proc_EMDFBX();
                        }
                        else
                        {
                            MessageBox.Show("指定需要转换的文件不存在！请重新选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("请选择需要转换的文件及转换文件保存路径！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    if ((txtOpenFile.Text != "") && (txtSaveFile.Text != ""))
                    {
                        if (File.Exists(txtOpenFile.Text) == true)
                        {
                            Proc_EMDFBX();
                        }
                        else
                        {
                            MessageBox.Show("指定需要转换的文件不存在！请重新选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("请选择需要转换的文件及转换文件保存路径！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            else
            {
                if ((txtOpenFile.Text != "") && (txtSaveFile.Text != ""))
                {
                    if (File.Exists(txtOpenFile.Text) == true)
                    {
                        Proc_EMDFBX();
                    }
                    else
                    {
                        MessageBox.Show("指定需要转换的文件不存在！请重新选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("请选择需要转换的文件及转换文件保存路径！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread. tmpstr joins the save folder with the input's file name, so
        /// input D:\in\body.fbx and folder D:\out give D:\out\body.fbx; it is used only for FBX to
        /// EMD.
        /// </summary>
        private void bwEMDFBX_DoWork(object sender, DoWorkEventArgs e)
        {
            string tmpstr = Path.Combine(txtSaveFile.Text, Path.GetFileName(txtOpenFile.Text));
            ProcessStartInfo myprocess = new ProcessStartInfo();
            if (rabtnEMD2FBX.Checked == true)
            {
                myprocess.FileName = workpath + "\\emdfbx.exe";
                if (chboxESK.Checked == true)
                {
                    // With a skeleton the tool gets three quoted paths in this order: EMD, ESK,
                    // output FBX. Without one it gets only the EMD and the output.
                    myprocess.Arguments = "\"" + txtOpenFile.Text + "\" \"" + txtESKFile.Text + "\" \"" + txtSaveFile.Text + "\"";
                }
                else
                {
                    myprocess.Arguments = "\"" + txtOpenFile.Text + "\" \"" + txtSaveFile.Text + "\"";
                }
            }
            else
            {
                // fbxemd.exe is given only one path, so the FBX is first copied into the chosen
                // folder and the copy is converted. An existing file of that name is overwritten,
                // but an FBX that already sits in that folder is converted where it is.
                if (txtOpenFile.Text != tmpstr)
                {
                    File.Copy(txtOpenFile.Text, tmpstr, true);
                }
                myprocess.FileName = workpath + "\\fbxemd.exe";
                myprocess.Arguments = "\"" + tmpstr + "\"";
            }
            // The tool runs inside workpath, the folder from which its log file is removed at the
            // end.
            myprocess.WorkingDirectory = workpath;
            myprocess.UseShellExecute = false;
            myprocess.RedirectStandardInput = true;
            myprocess.RedirectStandardOutput = true;
            myprocess.CreateNoWindow = true;
            myprocess.WindowStyle = ProcessWindowStyle.Hidden;
            Process tmpprocess = new Process();
            tmpprocess.StartInfo = myprocess;
            tmpprocess.Start();
            tmpprocess.OutputDataReceived += new DataReceivedEventHandler(process_EMDOutputDataReceived);
            tmpprocess.BeginOutputReadLine();
            tmpprocess.WaitForExit();
            tmpprocess.Close();
            // Cleanup removes the tool. For FBX to EMD it also removes the temporary copy, but
            // only when a copy was made, so an input that already sat in the save folder is kept.
            if (rabtnEMD2FBX.Checked == true)
            {
                File.Delete(workpath + "\\emdfbx.exe");
            }
            else
            {
                File.Delete(workpath + "\\fbxemd.exe");
                if ((File.Exists(tmpstr) == true) && (txtOpenFile.Text != tmpstr))
                {
                    File.Delete(tmpstr);
                }
            }
            // File.Delete does not throw when the file is absent, so this line also works when no
            // log was written.
            File.Delete(workpath + "\\libxenoverse.log");
        }

        /// <summary>
        /// Restores what Proc_EMDFBX disabled. The ESK option comes back only for EMD to FBX,
        /// matching rabtnEMD2FBX_CheckedChanged. No completion line is added; the tool's own output
        /// in the log is the only report.
        /// </summary>
        private void bwEMDFBX_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            rabtnEMD2FBX.Enabled = true;
            rabtnFBX2EMD.Enabled = true;
            chboxESK.Enabled = rabtnEMD2FBX.Checked;
            btnOpenFile.Enabled = true;
            btnSaveFile.Enabled = true;
            btnConv.Enabled = true;
        }

        /// <summary>
        /// Keeps the ESK browse button enabled exactly while the option is checked; it also runs
        /// when the code unchecks the box.
        /// </summary>
        private void chboxESK_CheckedChanged(object sender, EventArgs e)
        {
            if (chboxESK.Checked == true)
            {
                btnESKFile.Enabled = true;
            }
            else
            {
                btnESKFile.Enabled = false;
            }
        }

        /// <summary>
        /// Converts an EMM to XML for editing, synchronously on the UI thread, so the window does
        /// not respond until the tool exits. The tool gets only the EMM path, and the code then
        /// reads the result from that path plus .xml (a.emm gives a.emm.xml). It loads that text
        /// into txtEMM as ASCII and deletes both the tool and the XML. A cancelled dialog changes
        /// nothing.
        /// </summary>
        private void btnOpenEMM_Click(object sender, EventArgs e)
        {
            string emmFile = "";
            OpenFileDialog tmpopenfd = new OpenFileDialog();
            tmpopenfd.Title = "打开EMM文件";
            tmpopenfd.Filter = "材质文件 (*.emm)|*.emm";
            if (tmpopenfd.ShowDialog() == DialogResult.OK)
            {
                emmFile = tmpopenfd.FileName;
                EmmTmpName = tmpopenfd.FileName;
                if (Directory.Exists(workpath) == false)
                {
                    Directory.CreateDirectory(workpath);
                }
                if (File.Exists(workpath + "\\emmxml.exe") == true)
                {
                    File.Delete(workpath + "\\emmxml.exe");
                }
                File.WriteAllBytes(workpath + "\\emmxml.exe", Resources.emmxml);
                ProcessStartInfo myprocess = new ProcessStartInfo();
                myprocess.FileName = workpath + "\\emmxml.exe";
                myprocess.WorkingDirectory = workpath;
                myprocess.Arguments = "\"" + emmFile + "\"";
                myprocess.UseShellExecute = false;
                myprocess.RedirectStandardInput = true;
                myprocess.RedirectStandardOutput = true;
                myprocess.CreateNoWindow = true;
                myprocess.WindowStyle = ProcessWindowStyle.Hidden;
                Process tmpprocess = new Process();
                tmpprocess.StartInfo = myprocess;
                tmpprocess.Start();
                // Standard output is drained before WaitForExit so the tool cannot block on a full
                // pipe while this thread waits.
                tmpprocess.StandardOutput.ReadToEnd();
                tmpprocess.WaitForExit();
                tmpprocess.Close();
                StreamReader sr = new StreamReader(emmFile + ".xml", System.Text.Encoding.ASCII);
                txtEMM.Text = sr.ReadToEnd();
                sr.Close();
                File.Delete(workpath + "\\emmxml.exe");
                File.Delete(emmFile + ".xml");
                tmpopenfd.Dispose();
            }
        }

        /// <summary>
        /// Reverse of btnOpenEMM_Click: the editor text is written to the chosen path plus .xml,
        /// and emmxml is run on that file. The code never writes the EMM itself, so producing it is
        /// left to the tool; the XML is deleted afterwards. An empty editor is refused with a
        /// warning.
        /// </summary>
        private void btnSaveEMM_Click(object sender, EventArgs e)
        {
            if (txtEMM.Text != "")
            {
                SaveFileDialog tmpsavefd = new SaveFileDialog();
                tmpsavefd.Title = "保存EMM文件";
                tmpsavefd.Filter = "材质文件 (*.emm)|*.emm";
                // Defaults to the file last opened, so saving back over it needs no browsing; the
                // value is null if no EMM has been opened.
                tmpsavefd.FileName = EmmTmpName;
                if (tmpsavefd.ShowDialog() == DialogResult.OK)
                {
                    string emmFile = tmpsavefd.FileName;
                    if (Directory.Exists(workpath) == false)
                    {
                        Directory.CreateDirectory(workpath);
                    }
                    if (File.Exists(workpath + "\\emmxml.exe") == true)
                    {
                        File.Delete(workpath + "\\emmxml.exe");
                    }
                    File.WriteAllBytes(workpath + "\\emmxml.exe", Resources.emmxml);
                    StreamWriter sw = new StreamWriter((emmFile + ".xml"), true);
                    sw.Write(txtEMM.Text);
                    sw.Close();
                    ProcessStartInfo myprocess = new ProcessStartInfo();
                    myprocess.FileName = workpath + "\\emmxml.exe";
                    myprocess.WorkingDirectory = workpath;
                    myprocess.Arguments = "\"" + (emmFile + ".xml") + "\"";
                    myprocess.UseShellExecute = false;
                    myprocess.RedirectStandardInput = true;
                    myprocess.RedirectStandardOutput = true;
                    myprocess.CreateNoWindow = true;
                    myprocess.WindowStyle = ProcessWindowStyle.Hidden;
                    Process tmpprocess = new Process();
                    tmpprocess.StartInfo = myprocess;
                    tmpprocess.Start();
                    tmpprocess.StandardOutput.ReadToEnd();
                    tmpprocess.WaitForExit();
                    tmpprocess.Close();
                    File.Delete(workpath + "\\emmxml.exe");
                    File.Delete(emmFile + ".xml");
                    tmpsavefd.Dispose();
                }
            }
            else
            {
                MessageBox.Show("EMM信息不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Writes the bundled EMM editor into AppPath only when no file of that name exists, so an
        /// existing copy is reused and left in place. It is then started without waiting, and
        /// nothing tracks or deletes it.
        /// </summary>
        private void btnOpenEmmEdit_Click(object sender, EventArgs e)
        {
            if (File.Exists(AppPath + "EMMedit.exe") == false)
            {
                File.WriteAllBytes(AppPath + "EMMedit.exe", Resources.EMMedit);
            }
            Process.Start(AppPath + "EMMedit.exe");
        }

        /// <summary>
        /// Unpacks an EMB into a chosen folder, synchronously. The tool takes one path, so the EMB
        /// is first copied into the target folder, overwriting a same-named file, and the copy is
        /// unpacked: D:\tex\a.emb with folder D:\out runs the tool on D:\out\a.emb. Cancelling
        /// either dialog stops without changes.
        /// </summary>
        private void btnExtractEMB_Click(object sender, EventArgs e)
        {
            string embFile = "";
            OpenFileDialog tmpopenfd = new OpenFileDialog();
            tmpopenfd.Title = "请选择需要提取的EMB文件";
            tmpopenfd.Filter = "贴图文件 (*.emb)|*.emb";
            if (tmpopenfd.ShowDialog() == DialogResult.OK)
            {
                embFile = tmpopenfd.FileName;
                FolderBrowserDialog tmpFBD = new FolderBrowserDialog();
                tmpFBD.Description = "请选择提取文件保存目录:";
                if (tmpFBD.ShowDialog() == DialogResult.OK)
                {
                    if (Directory.Exists(workpath) == false)
                    {
                        Directory.CreateDirectory(workpath);
                    }
                    if (File.Exists(workpath + "\\embpack.exe") == true)
                    {
                        File.Delete(workpath + "\\embpack.exe");
                    }
                    File.WriteAllBytes(workpath + "\\embpack.exe", Resources.embpack);
                    // When the chosen folder already holds the source itself, the two paths
                    // compare equal, so both the copy and the later delete are skipped and the
                    // user's file is never removed.
                    if (tmpopenfd.FileName != tmpFBD.SelectedPath + "\\" + Path.GetFileName(embFile))
                    {
                        File.Copy(embFile, tmpFBD.SelectedPath + "\\" + Path.GetFileName(embFile), true);
                    }
                    ProcessStartInfo myprocess = new ProcessStartInfo();
                    myprocess.FileName = workpath + "\\embpack.exe";
                    myprocess.WorkingDirectory = workpath;
                    myprocess.Arguments = "\"" + tmpFBD.SelectedPath + "\\" + Path.GetFileName(embFile) + "\"";
                    myprocess.UseShellExecute = false;
                    myprocess.RedirectStandardInput = true;
                    myprocess.RedirectStandardOutput = true;
                    myprocess.CreateNoWindow = true;
                    myprocess.WindowStyle = ProcessWindowStyle.Hidden;
                    Process tmpprocess = new Process();
                    tmpprocess.StartInfo = myprocess;
                    tmpprocess.Start();
                    tmpprocess.StandardOutput.ReadToEnd();
                    tmpprocess.WaitForExit();
                    tmpprocess.Close();
                    File.Delete(workpath + "\\embpack.exe");
                    if (tmpopenfd.FileName != tmpFBD.SelectedPath + "\\" + Path.GetFileName(embFile))
                    {
                        File.Delete(tmpFBD.SelectedPath + "\\" + Path.GetFileName(embFile));
                    }
                    tmpopenfd.Dispose();
                    tmpFBD.Dispose();
                    MessageBox.Show("提取EMB文件完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Packs a folder into an EMB whose path is the folder path plus .emb, so folder
        /// D:\mods\tex produces D:\mods\tex.emb beside it. An existing file of that name is
        /// replaced only after a Yes; No stops without running the tool.
        /// </summary>
        private void btnSaveEMB_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog tmpFBD = new FolderBrowserDialog();
            tmpFBD.Description = "请选择需要打包为EMB文件的文件夹(*请确认文件夹内只有需要被打包的DDS贴图文件; 打包文件名以文件夹名命名, 文件保存路径与所选文件夹同路径!):";
            if (tmpFBD.ShowDialog() == DialogResult.OK)
            {
                // Both branches run the same tool sequence with the folder path as the only
                // argument; they differ only in the confirmation and the closing message.
                if (File.Exists(tmpFBD.SelectedPath + ".emb") == true)
                {
                    if (MessageBox.Show("文件 " + tmpFBD.SelectedPath + ".emb 已存在！是否替换？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        if (Directory.Exists(workpath) == false)
                        {
                            Directory.CreateDirectory(workpath);
                        }
                        if (File.Exists(workpath + "\\embpack.exe") == true)
                        {
                            File.Delete(workpath + "\\embpack.exe");
                        }
                        File.WriteAllBytes(workpath + "\\embpack.exe", Resources.embpack);
                        ProcessStartInfo myprocess = new ProcessStartInfo();
                        myprocess.FileName = workpath + "\\embpack.exe";
                        myprocess.WorkingDirectory = workpath;
                        myprocess.Arguments = "\"" + tmpFBD.SelectedPath + "\"";
                        myprocess.UseShellExecute = false;
                        myprocess.RedirectStandardInput = true;
                        myprocess.RedirectStandardOutput = true;
                        myprocess.CreateNoWindow = true;
                        myprocess.WindowStyle = ProcessWindowStyle.Hidden;
                        Process tmpprocess = new Process();
                        tmpprocess.StartInfo = myprocess;
                        tmpprocess.Start();
                        tmpprocess.StandardOutput.ReadToEnd();
                        tmpprocess.WaitForExit();
                        tmpprocess.Close();
                        File.Delete(workpath + "\\embpack.exe");
                        tmpFBD.Dispose();
                        MessageBox.Show("打包EMB文件完成！文件位置为: " + tmpFBD.SelectedPath + ".emb", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    if (Directory.Exists(workpath) == false)
                    {
                        Directory.CreateDirectory(workpath);
                    }
                    if (File.Exists(workpath + "\\embpack.exe") == true)
                    {
                        File.Delete(workpath + "\\embpack.exe");
                    }
                    File.WriteAllBytes(workpath + "\\embpack.exe", Resources.embpack);
                    ProcessStartInfo myprocess = new ProcessStartInfo();
                    myprocess.FileName = workpath + "\\embpack.exe";
                    myprocess.WorkingDirectory = workpath;
                    myprocess.Arguments = "\"" + tmpFBD.SelectedPath + "\"";
                    myprocess.UseShellExecute = false;
                    myprocess.RedirectStandardInput = true;
                    myprocess.RedirectStandardOutput = true;
                    myprocess.CreateNoWindow = true;
                    myprocess.WindowStyle = ProcessWindowStyle.Hidden;
                    Process tmpprocess = new Process();
                    tmpprocess.StartInfo = myprocess;
                    tmpprocess.Start();
                    tmpprocess.StandardOutput.ReadToEnd();
                    tmpprocess.WaitForExit();
                    tmpprocess.Close();
                    File.Delete(workpath + "\\embpack.exe");
                    tmpFBD.Dispose();
                    MessageBox.Show("打包EMB文件完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Same pattern as btnOpenEmmEdit_Click for the other bundled program: it is written into
        /// AppPath only if missing, then launched and left running.
        /// </summary>
        private void btnSF4Explorer_Click(object sender, EventArgs e)
        {
            if (File.Exists(AppPath + "lorsarioSF4explorerV0.37b.exe") == false)
            {
                File.WriteAllBytes(AppPath + "lorsarioSF4explorerV0.37b.exe", Resources.lorsarioSF4explorerV0_37b);
            }
            Process.Start(AppPath+"lorsarioSF4explorerV0.37b.exe");
        }

        /// <summary>
        /// Runs on a worker thread. The packer gets -r, the source folder and the target CPK, so
        /// folder D:\data and file D:\out.cpk give -r "D:\data" "D:\out.cpk". Its output is
        /// streamed into the CPK log, and its file is deleted once it has exited.
        /// </summary>
        private void bwBuildCPK_DoWork(object sender, DoWorkEventArgs e)
        {
            ProcessStartInfo myprocess = new ProcessStartInfo();
            myprocess.FileName = workpath + "\\CPKPack.exe";
            myprocess.WorkingDirectory = txtCPKFolder.Text;
            myprocess.Arguments = "-r \"" + txtCPKFolder.Text + "\" \"" + txtCPKFile.Text + "\"";
            myprocess.UseShellExecute = false;
            myprocess.RedirectStandardInput = true;
            myprocess.RedirectStandardOutput = true;
            myprocess.CreateNoWindow = true;
            myprocess.WindowStyle = ProcessWindowStyle.Hidden;
            Process tmpprocess = new Process();
            tmpprocess.StartInfo = myprocess;
            tmpprocess.Start();
            tmpprocess.OutputDataReceived += new DataReceivedEventHandler(process_CPKOutputDataReceived);
            tmpprocess.BeginOutputReadLine();
            tmpprocess.WaitForExit();
            tmpprocess.Close();
            File.Delete(workpath + "\\CPKPack.exe");
        }

        /// <summary>
        /// Re-enables everything that BuildCPK disabled, except the two extract options, which
        /// stay disabled while build mode is selected.
        /// </summary>
        private void bwBuildCPK_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The completion line is appended after whatever output the packer wrote to the log.
            txtCPKLog.AppendText(System.DateTime.Now + " 文件打包完毕！");
            rabtnExtractCPK.Enabled = true;
            rabtnBuildCPK.Enabled = true;
            chboxCPKUncompressed.Enabled = false;
            chboxViewCPK.Enabled = false;
            btnCPKFile.Enabled = true;
            btnCPKFolder.Enabled = true;
            btnCPKHandle.Enabled = true;
        }
    }
}
