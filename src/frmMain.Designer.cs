using System.ComponentModel;
using System.Windows.Forms;

namespace DXModTool
{
    partial class frmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox chboxCPKUncompressed;
        private System.Windows.Forms.ToolTip ttTip;
        private System.Windows.Forms.RadioButton rabtnExtractCPK;
        private System.Windows.Forms.ContextMenuStrip cmsNullMenu;
        private System.Windows.Forms.Button btnCPKHandle;
        private System.Windows.Forms.TabControl tcMain;
        private System.Windows.Forms.TabPage tpCPK;
        private System.Windows.Forms.TabPage tpEMD;
        private System.Windows.Forms.TabPage tpEMM;
        private System.Windows.Forms.TabPage tpEMB;
        private System.Windows.Forms.TableLayoutPanel tlpCPK;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtCPKFile;
        private System.Windows.Forms.Button btnCPKFile;
        private System.Windows.Forms.Label lblCPKFile;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtCPKFolder;
        private System.Windows.Forms.Button btnCPKFolder;
        private System.Windows.Forms.Label lblCPKFolder;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton rabtnBuildCPK;
        private System.Windows.Forms.TableLayoutPanel tlpEMDFBX;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton rabtnFBX2EMD;
        private System.Windows.Forms.RadioButton rabtnEMD2FBX;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TextBox txtSaveFile;
        private System.Windows.Forms.Button btnSaveFile;
        private System.Windows.Forms.Label lblSaveFile;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox txtOpenFile;
        private System.Windows.Forms.Button btnOpenFile;
        private System.Windows.Forms.Label lblEMDFile;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button btnConv;
        private System.Windows.Forms.Button btnSaveEMM;
        private System.Windows.Forms.Button btnOpenEMM;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Button btnOpenEmmEdit;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox gbCPKLog;
        private System.Windows.Forms.TextBox txtCPKLog;
        private System.Windows.Forms.GroupBox gbEMDFBX;
        private System.Windows.Forms.TextBox txtEMDLog;
        private System.Windows.Forms.GroupBox gbEMMXML;
        private System.Windows.Forms.TextBox txtEMM;
        private System.ComponentModel.BackgroundWorker bwExtractCPK;
        private System.Windows.Forms.CheckBox chboxViewCPK;
        private System.ComponentModel.BackgroundWorker bwEMDFBX;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.TextBox txtESKFile;
        private System.Windows.Forms.Button btnESKFile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chboxESK;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button btnSF4Explorer;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnExtractEMB;
        private System.Windows.Forms.Button btnSaveEMB;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.BackgroundWorker bwBuildCPK;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.rabtnExtractCPK = new System.Windows.Forms.RadioButton();
            this.chboxCPKUncompressed = new System.Windows.Forms.CheckBox();
            this.ttTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnCPKFile = new System.Windows.Forms.Button();
            this.btnCPKFolder = new System.Windows.Forms.Button();
            this.btnOpenEmmEdit = new System.Windows.Forms.Button();
            this.chboxESK = new System.Windows.Forms.CheckBox();
            this.btnSF4Explorer = new System.Windows.Forms.Button();
            this.btnOpenFile = new System.Windows.Forms.Button();
            this.btnSaveFile = new System.Windows.Forms.Button();
            this.cmsNullMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnCPKHandle = new System.Windows.Forms.Button();
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tpCPK = new System.Windows.Forms.TabPage();
            this.tlpCPK = new System.Windows.Forms.TableLayoutPanel();
            this.gbCPKLog = new System.Windows.Forms.GroupBox();
            this.txtCPKLog = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtCPKFile = new System.Windows.Forms.TextBox();
            this.lblCPKFile = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.rabtnBuildCPK = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtCPKFolder = new System.Windows.Forms.TextBox();
            this.lblCPKFolder = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chboxViewCPK = new System.Windows.Forms.CheckBox();
            this.tpEMD = new System.Windows.Forms.TabPage();
            this.tlpEMDFBX = new System.Windows.Forms.TableLayoutPanel();
            this.gbEMDFBX = new System.Windows.Forms.GroupBox();
            this.txtEMDLog = new System.Windows.Forms.TextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.txtSaveFile = new System.Windows.Forms.TextBox();
            this.lblSaveFile = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtOpenFile = new System.Windows.Forms.TextBox();
            this.lblEMDFile = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.rabtnFBX2EMD = new System.Windows.Forms.RadioButton();
            this.rabtnEMD2FBX = new System.Windows.Forms.RadioButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnConv = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.txtESKFile = new System.Windows.Forms.TextBox();
            this.btnESKFile = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tpEMM = new System.Windows.Forms.TabPage();
            this.gbEMMXML = new System.Windows.Forms.GroupBox();
            this.txtEMM = new System.Windows.Forms.TextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnOpenEMM = new System.Windows.Forms.Button();
            this.btnSaveEMM = new System.Windows.Forms.Button();
            this.tpEMB = new System.Windows.Forms.TabPage();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnExtractEMB = new System.Windows.Forms.Button();
            this.btnSaveEMB = new System.Windows.Forms.Button();
            this.bwExtractCPK = new System.ComponentModel.BackgroundWorker();
            this.bwEMDFBX = new System.ComponentModel.BackgroundWorker();
            this.bwBuildCPK = new System.ComponentModel.BackgroundWorker();
            this.tcMain.SuspendLayout();
            this.tpCPK.SuspendLayout();
            this.tlpCPK.SuspendLayout();
            this.gbCPKLog.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tpEMD.SuspendLayout();
            this.tlpEMDFBX.SuspendLayout();
            this.gbEMDFBX.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel11.SuspendLayout();
            this.tpEMM.SuspendLayout();
            this.gbEMMXML.SuspendLayout();
            this.panel9.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tpEMB.SuspendLayout();
            this.panel12.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // rabtnExtractCPK
            // 
            this.rabtnExtractCPK.AutoSize = true;
            this.rabtnExtractCPK.Checked = true;
            this.rabtnExtractCPK.Dock = System.Windows.Forms.DockStyle.Left;
            this.rabtnExtractCPK.Location = new System.Drawing.Point(0, 0);
            this.rabtnExtractCPK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rabtnExtractCPK.Name = "rabtnExtractCPK";
            this.rabtnExtractCPK.Size = new System.Drawing.Size(89, 23);
            this.rabtnExtractCPK.TabIndex = 1;
            this.rabtnExtractCPK.TabStop = true;
            this.rabtnExtractCPK.Text = "解包CPK文件";
            this.rabtnExtractCPK.UseVisualStyleBackColor = true;
            this.rabtnExtractCPK.CheckedChanged += new System.EventHandler(this.rabtnExtractCPK_CheckedChanged);
            // 
            // chboxCPKUncompressed
            // 
            this.chboxCPKUncompressed.AutoSize = true;
            this.chboxCPKUncompressed.Checked = true;
            this.chboxCPKUncompressed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chboxCPKUncompressed.Dock = System.Windows.Forms.DockStyle.Right;
            this.chboxCPKUncompressed.Location = new System.Drawing.Point(634, 0);
            this.chboxCPKUncompressed.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chboxCPKUncompressed.Name = "chboxCPKUncompressed";
            this.chboxCPKUncompressed.Size = new System.Drawing.Size(114, 23);
            this.chboxCPKUncompressed.TabIndex = 3;
            this.chboxCPKUncompressed.Text = "解压缩CPK内文件";
            this.ttTip.SetToolTip(this.chboxCPKUncompressed, "目前只支持解压缩后的文件!!!");
            this.chboxCPKUncompressed.UseVisualStyleBackColor = true;
            // 
            // ttTip
            // 
            this.ttTip.AutoPopDelay = 8000;
            this.ttTip.BackColor = System.Drawing.Color.White;
            this.ttTip.InitialDelay = 500;
            this.ttTip.ReshowDelay = 100;
            // 
            // btnCPKFile
            // 
            this.btnCPKFile.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCPKFile.Location = new System.Drawing.Point(674, 0);
            this.btnCPKFile.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnCPKFile.Name = "btnCPKFile";
            this.btnCPKFile.Size = new System.Drawing.Size(74, 23);
            this.btnCPKFile.TabIndex = 5;
            this.btnCPKFile.Text = "浏览...";
            this.ttTip.SetToolTip(this.btnCPKFile, "点击选择需要解包的CPK文件");
            this.btnCPKFile.UseVisualStyleBackColor = true;
            this.btnCPKFile.Click += new System.EventHandler(this.btnCPKFile_Click);
            // 
            // btnCPKFolder
            // 
            this.btnCPKFolder.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCPKFolder.Location = new System.Drawing.Point(674, 0);
            this.btnCPKFolder.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnCPKFolder.Name = "btnCPKFolder";
            this.btnCPKFolder.Size = new System.Drawing.Size(74, 23);
            this.btnCPKFolder.TabIndex = 7;
            this.btnCPKFolder.Text = "浏览...";
            this.ttTip.SetToolTip(this.btnCPKFolder, "点击选择解包路径");
            this.btnCPKFolder.UseVisualStyleBackColor = true;
            this.btnCPKFolder.Click += new System.EventHandler(this.btnCPKFolder_Click);
            // 
            // btnOpenEmmEdit
            // 
            this.btnOpenEmmEdit.Location = new System.Drawing.Point(248, 23);
            this.btnOpenEmmEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnOpenEmmEdit.Name = "btnOpenEmmEdit";
            this.btnOpenEmmEdit.Size = new System.Drawing.Size(160, 23);
            this.btnOpenEmmEdit.TabIndex = 3;
            this.btnOpenEmmEdit.Text = "打开 EMM Edit 工具编辑";
            this.ttTip.SetToolTip(this.btnOpenEmmEdit, "使用《超级街霸4》EMM Edit 工具编辑");
            this.btnOpenEmmEdit.UseVisualStyleBackColor = true;
            this.btnOpenEmmEdit.Click += new System.EventHandler(this.btnOpenEmmEdit_Click);
            // 
            // chboxESK
            // 
            this.chboxESK.AutoSize = true;
            this.chboxESK.Dock = System.Windows.Forms.DockStyle.Right;
            this.chboxESK.Location = new System.Drawing.Point(610, 0);
            this.chboxESK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chboxESK.Name = "chboxESK";
            this.chboxESK.Size = new System.Drawing.Size(138, 23);
            this.chboxESK.TabIndex = 3;
            this.chboxESK.Text = "指定骨骼信息(*.esk)";
            this.ttTip.SetToolTip(this.chboxESK, "转换为FBX文件时包含骨骼信息(*.esk)");
            this.chboxESK.UseVisualStyleBackColor = true;
            this.chboxESK.CheckedChanged += new System.EventHandler(this.chboxESK_CheckedChanged);
            // 
            // btnSF4Explorer
            // 
            this.btnSF4Explorer.Location = new System.Drawing.Point(248, 23);
            this.btnSF4Explorer.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnSF4Explorer.Name = "btnSF4Explorer";
            this.btnSF4Explorer.Size = new System.Drawing.Size(300, 23);
            this.btnSF4Explorer.TabIndex = 3;
            this.btnSF4Explorer.Text = "打开 lorsario\'s SF4 Assets Explorer 工具";
            this.ttTip.SetToolTip(this.btnSF4Explorer, "使用《超级解霸4》资源提取工具");
            this.btnSF4Explorer.UseVisualStyleBackColor = true;
            this.btnSF4Explorer.Click += new System.EventHandler(this.btnSF4Explorer_Click);
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOpenFile.Location = new System.Drawing.Point(674, 0);
            this.btnOpenFile.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(74, 23);
            this.btnOpenFile.TabIndex = 4;
            this.btnOpenFile.Text = "浏览...";
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // btnSaveFile
            // 
            this.btnSaveFile.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSaveFile.Location = new System.Drawing.Point(674, 0);
            this.btnSaveFile.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnSaveFile.Name = "btnSaveFile";
            this.btnSaveFile.Size = new System.Drawing.Size(74, 23);
            this.btnSaveFile.TabIndex = 6;
            this.btnSaveFile.Text = "浏览...";
            this.btnSaveFile.UseVisualStyleBackColor = true;
            this.btnSaveFile.Click += new System.EventHandler(this.btnSaveFile_Click);
            // 
            // cmsNullMenu
            // 
            this.cmsNullMenu.Name = "cmsNullMenu";
            this.cmsNullMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // btnCPKHandle
            // 
            this.btnCPKHandle.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCPKHandle.Location = new System.Drawing.Point(628, 0);
            this.btnCPKHandle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnCPKHandle.Name = "btnCPKHandle";
            this.btnCPKHandle.Size = new System.Drawing.Size(120, 23);
            this.btnCPKHandle.TabIndex = 8;
            this.btnCPKHandle.Text = "提取CPK文件";
            this.btnCPKHandle.UseVisualStyleBackColor = true;
            this.btnCPKHandle.Click += new System.EventHandler(this.btnCPKHandle_Click);
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tpCPK);
            this.tcMain.Controls.Add(this.tpEMD);
            this.tcMain.Controls.Add(this.tpEMM);
            this.tcMain.Controls.Add(this.tpEMB);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 0);
            this.tcMain.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(764, 542);
            this.tcMain.TabIndex = 4;
            // 
            // tpCPK
            // 
            this.tpCPK.Controls.Add(this.tlpCPK);
            this.tpCPK.Location = new System.Drawing.Point(4, 22);
            this.tpCPK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tpCPK.Name = "tpCPK";
            this.tpCPK.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tpCPK.Size = new System.Drawing.Size(756, 516);
            this.tpCPK.TabIndex = 0;
            this.tpCPK.Text = "CPK文件(*.cpk)";
            this.tpCPK.UseVisualStyleBackColor = true;
            // 
            // tlpCPK
            // 
            this.tlpCPK.ColumnCount = 1;
            this.tlpCPK.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCPK.Controls.Add(this.gbCPKLog, 0, 4);
            this.tlpCPK.Controls.Add(this.panel2, 0, 1);
            this.tlpCPK.Controls.Add(this.panel1, 0, 0);
            this.tlpCPK.Controls.Add(this.panel3, 0, 2);
            this.tlpCPK.Controls.Add(this.panel4, 0, 3);
            this.tlpCPK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCPK.Location = new System.Drawing.Point(2, 3);
            this.tlpCPK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tlpCPK.Name = "tlpCPK";
            this.tlpCPK.RowCount = 5;
            this.tlpCPK.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlpCPK.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlpCPK.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlpCPK.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlpCPK.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpCPK.Size = new System.Drawing.Size(752, 510);
            this.tlpCPK.TabIndex = 12;
            // 
            // gbCPKLog
            // 
            this.gbCPKLog.Controls.Add(this.txtCPKLog);
            this.gbCPKLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCPKLog.Location = new System.Drawing.Point(2, 119);
            this.gbCPKLog.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbCPKLog.Name = "gbCPKLog";
            this.gbCPKLog.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbCPKLog.Size = new System.Drawing.Size(748, 388);
            this.gbCPKLog.TabIndex = 0;
            this.gbCPKLog.TabStop = false;
            this.gbCPKLog.Text = "输出信息";
            // 
            // txtCPKLog
            // 
            this.txtCPKLog.BackColor = System.Drawing.Color.White;
            this.txtCPKLog.ContextMenuStrip = this.cmsNullMenu;
            this.txtCPKLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCPKLog.Location = new System.Drawing.Point(2, 17);
            this.txtCPKLog.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtCPKLog.Multiline = true;
            this.txtCPKLog.Name = "txtCPKLog";
            this.txtCPKLog.ReadOnly = true;
            this.txtCPKLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCPKLog.Size = new System.Drawing.Size(744, 368);
            this.txtCPKLog.TabIndex = 9;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtCPKFile);
            this.panel2.Controls.Add(this.btnCPKFile);
            this.panel2.Controls.Add(this.lblCPKFile);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(2, 32);
            this.panel2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(748, 23);
            this.panel2.TabIndex = 14;
            // 
            // txtCPKFile
            // 
            this.txtCPKFile.ContextMenuStrip = this.cmsNullMenu;
            this.txtCPKFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCPKFile.Location = new System.Drawing.Point(60, 0);
            this.txtCPKFile.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtCPKFile.Name = "txtCPKFile";
            this.txtCPKFile.ReadOnly = true;
            this.txtCPKFile.Size = new System.Drawing.Size(614, 21);
            this.txtCPKFile.TabIndex = 4;
            // 
            // lblCPKFile
            // 
            this.lblCPKFile.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCPKFile.Location = new System.Drawing.Point(0, 0);
            this.lblCPKFile.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCPKFile.Name = "lblCPKFile";
            this.lblCPKFile.Size = new System.Drawing.Size(60, 23);
            this.lblCPKFile.TabIndex = 0;
            this.lblCPKFile.Text = "文件路径:";
            this.lblCPKFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.rabtnBuildCPK);
            this.panel1.Controls.Add(this.rabtnExtractCPK);
            this.panel1.Controls.Add(this.chboxCPKUncompressed);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 3);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(748, 23);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(178, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(456, 23);
            this.label1.TabIndex = 4;
            this.label1.Text = "*游戏只支持被压缩的子文件打包读取, 工具只支持已被解压的文件编辑!";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rabtnBuildCPK
            // 
            this.rabtnBuildCPK.AutoSize = true;
            this.rabtnBuildCPK.Dock = System.Windows.Forms.DockStyle.Left;
            this.rabtnBuildCPK.Location = new System.Drawing.Point(89, 0);
            this.rabtnBuildCPK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rabtnBuildCPK.Name = "rabtnBuildCPK";
            this.rabtnBuildCPK.Size = new System.Drawing.Size(89, 23);
            this.rabtnBuildCPK.TabIndex = 2;
            this.rabtnBuildCPK.Text = "制作CPK文件";
            this.rabtnBuildCPK.UseVisualStyleBackColor = true;
            this.rabtnBuildCPK.CheckedChanged += new System.EventHandler(this.rabtnExtractCPK_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtCPKFolder);
            this.panel3.Controls.Add(this.btnCPKFolder);
            this.panel3.Controls.Add(this.lblCPKFolder);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(2, 61);
            this.panel3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(748, 23);
            this.panel3.TabIndex = 17;
            // 
            // txtCPKFolder
            // 
            this.txtCPKFolder.ContextMenuStrip = this.cmsNullMenu;
            this.txtCPKFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCPKFolder.Location = new System.Drawing.Point(60, 0);
            this.txtCPKFolder.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtCPKFolder.Name = "txtCPKFolder";
            this.txtCPKFolder.ReadOnly = true;
            this.txtCPKFolder.Size = new System.Drawing.Size(614, 21);
            this.txtCPKFolder.TabIndex = 6;
            // 
            // lblCPKFolder
            // 
            this.lblCPKFolder.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCPKFolder.Location = new System.Drawing.Point(0, 0);
            this.lblCPKFolder.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCPKFolder.Name = "lblCPKFolder";
            this.lblCPKFolder.Size = new System.Drawing.Size(60, 23);
            this.lblCPKFolder.TabIndex = 0;
            this.lblCPKFolder.Text = "解包路径:";
            this.lblCPKFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chboxViewCPK);
            this.panel4.Controls.Add(this.btnCPKHandle);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 90);
            this.panel4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(748, 23);
            this.panel4.TabIndex = 18;
            // 
            // chboxViewCPK
            // 
            this.chboxViewCPK.AutoSize = true;
            this.chboxViewCPK.Dock = System.Windows.Forms.DockStyle.Left;
            this.chboxViewCPK.Location = new System.Drawing.Point(0, 0);
            this.chboxViewCPK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chboxViewCPK.Name = "chboxViewCPK";
            this.chboxViewCPK.Size = new System.Drawing.Size(210, 23);
            this.chboxViewCPK.TabIndex = 9;
            this.chboxViewCPK.Text = "查看CPK内所包含文件(非提取文件)";
            this.chboxViewCPK.UseVisualStyleBackColor = true;
            this.chboxViewCPK.CheckedChanged += new System.EventHandler(this.chboxViewCPK_CheckedChanged);
            // 
            // tpEMD
            // 
            this.tpEMD.Controls.Add(this.tlpEMDFBX);
            this.tpEMD.Location = new System.Drawing.Point(4, 22);
            this.tpEMD.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tpEMD.Name = "tpEMD";
            this.tpEMD.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tpEMD.Size = new System.Drawing.Size(756, 516);
            this.tpEMD.TabIndex = 1;
            this.tpEMD.Text = "模型文件(*.emd)";
            this.tpEMD.UseVisualStyleBackColor = true;
            // 
            // tlpEMDFBX
            // 
            this.tlpEMDFBX.ColumnCount = 1;
            this.tlpEMDFBX.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEMDFBX.Controls.Add(this.gbEMDFBX, 0, 5);
            this.tlpEMDFBX.Controls.Add(this.panel7, 0, 3);
            this.tlpEMDFBX.Controls.Add(this.panel6, 0, 1);
            this.tlpEMDFBX.Controls.Add(this.panel5, 0, 0);
            this.tlpEMDFBX.Controls.Add(this.panel8, 0, 4);
            this.tlpEMDFBX.Controls.Add(this.panel11, 0, 2);
            this.tlpEMDFBX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEMDFBX.Location = new System.Drawing.Point(2, 3);
            this.tlpEMDFBX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tlpEMDFBX.Name = "tlpEMDFBX";
            this.tlpEMDFBX.RowCount = 6;
            this.tlpEMDFBX.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlpEMDFBX.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlpEMDFBX.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlpEMDFBX.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlpEMDFBX.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlpEMDFBX.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpEMDFBX.Size = new System.Drawing.Size(752, 510);
            this.tlpEMDFBX.TabIndex = 0;
            // 
            // gbEMDFBX
            // 
            this.gbEMDFBX.Controls.Add(this.txtEMDLog);
            this.gbEMDFBX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbEMDFBX.Location = new System.Drawing.Point(2, 148);
            this.gbEMDFBX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbEMDFBX.Name = "gbEMDFBX";
            this.gbEMDFBX.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbEMDFBX.Size = new System.Drawing.Size(748, 359);
            this.gbEMDFBX.TabIndex = 0;
            this.gbEMDFBX.TabStop = false;
            this.gbEMDFBX.Text = "输出信息";
            // 
            // txtEMDLog
            // 
            this.txtEMDLog.BackColor = System.Drawing.Color.White;
            this.txtEMDLog.ContextMenuStrip = this.cmsNullMenu;
            this.txtEMDLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEMDLog.Location = new System.Drawing.Point(2, 17);
            this.txtEMDLog.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtEMDLog.Multiline = true;
            this.txtEMDLog.Name = "txtEMDLog";
            this.txtEMDLog.ReadOnly = true;
            this.txtEMDLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEMDLog.Size = new System.Drawing.Size(744, 339);
            this.txtEMDLog.TabIndex = 8;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.txtSaveFile);
            this.panel7.Controls.Add(this.btnSaveFile);
            this.panel7.Controls.Add(this.lblSaveFile);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(2, 90);
            this.panel7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(748, 23);
            this.panel7.TabIndex = 18;
            // 
            // txtSaveFile
            // 
            this.txtSaveFile.ContextMenuStrip = this.cmsNullMenu;
            this.txtSaveFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSaveFile.Location = new System.Drawing.Point(60, 0);
            this.txtSaveFile.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtSaveFile.Name = "txtSaveFile";
            this.txtSaveFile.ReadOnly = true;
            this.txtSaveFile.Size = new System.Drawing.Size(614, 21);
            this.txtSaveFile.TabIndex = 5;
            // 
            // lblSaveFile
            // 
            this.lblSaveFile.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSaveFile.Location = new System.Drawing.Point(0, 0);
            this.lblSaveFile.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSaveFile.Name = "lblSaveFile";
            this.lblSaveFile.Size = new System.Drawing.Size(60, 23);
            this.lblSaveFile.TabIndex = 0;
            this.lblSaveFile.Text = "保存路径:";
            this.lblSaveFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txtOpenFile);
            this.panel6.Controls.Add(this.btnOpenFile);
            this.panel6.Controls.Add(this.lblEMDFile);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(2, 32);
            this.panel6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(748, 23);
            this.panel6.TabIndex = 15;
            // 
            // txtOpenFile
            // 
            this.txtOpenFile.ContextMenuStrip = this.cmsNullMenu;
            this.txtOpenFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOpenFile.Location = new System.Drawing.Point(60, 0);
            this.txtOpenFile.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtOpenFile.Name = "txtOpenFile";
            this.txtOpenFile.ReadOnly = true;
            this.txtOpenFile.Size = new System.Drawing.Size(614, 21);
            this.txtOpenFile.TabIndex = 3;
            // 
            // lblEMDFile
            // 
            this.lblEMDFile.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblEMDFile.Location = new System.Drawing.Point(0, 0);
            this.lblEMDFile.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblEMDFile.Name = "lblEMDFile";
            this.lblEMDFile.Size = new System.Drawing.Size(60, 23);
            this.lblEMDFile.TabIndex = 0;
            this.lblEMDFile.Text = "EMD 文件:";
            this.lblEMDFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.chboxESK);
            this.panel5.Controls.Add(this.rabtnFBX2EMD);
            this.panel5.Controls.Add(this.rabtnEMD2FBX);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(2, 3);
            this.panel5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(748, 23);
            this.panel5.TabIndex = 0;
            // 
            // rabtnFBX2EMD
            // 
            this.rabtnFBX2EMD.AutoSize = true;
            this.rabtnFBX2EMD.Dock = System.Windows.Forms.DockStyle.Left;
            this.rabtnFBX2EMD.Location = new System.Drawing.Point(203, 0);
            this.rabtnFBX2EMD.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rabtnFBX2EMD.Name = "rabtnFBX2EMD";
            this.rabtnFBX2EMD.Size = new System.Drawing.Size(203, 23);
            this.rabtnFBX2EMD.TabIndex = 2;
            this.rabtnFBX2EMD.Text = "转换FBX格式(Autodesk)为EMD文件";
            this.rabtnFBX2EMD.UseVisualStyleBackColor = true;
            this.rabtnFBX2EMD.CheckedChanged += new System.EventHandler(this.rabtnEMD2FBX_CheckedChanged);
            // 
            // rabtnEMD2FBX
            // 
            this.rabtnEMD2FBX.AutoSize = true;
            this.rabtnEMD2FBX.Checked = true;
            this.rabtnEMD2FBX.Dock = System.Windows.Forms.DockStyle.Left;
            this.rabtnEMD2FBX.Location = new System.Drawing.Point(0, 0);
            this.rabtnEMD2FBX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rabtnEMD2FBX.Name = "rabtnEMD2FBX";
            this.rabtnEMD2FBX.Size = new System.Drawing.Size(203, 23);
            this.rabtnEMD2FBX.TabIndex = 1;
            this.rabtnEMD2FBX.TabStop = true;
            this.rabtnEMD2FBX.Text = "转换EMD文件为FBX格式(Autodesk)";
            this.rabtnEMD2FBX.UseVisualStyleBackColor = true;
            this.rabtnEMD2FBX.CheckedChanged += new System.EventHandler(this.rabtnEMD2FBX_CheckedChanged);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.btnConv);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(2, 119);
            this.panel8.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(748, 23);
            this.panel8.TabIndex = 19;
            // 
            // btnConv
            // 
            this.btnConv.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConv.Location = new System.Drawing.Point(674, 0);
            this.btnConv.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnConv.Name = "btnConv";
            this.btnConv.Size = new System.Drawing.Size(74, 23);
            this.btnConv.TabIndex = 7;
            this.btnConv.Text = "开始转换";
            this.btnConv.UseVisualStyleBackColor = true;
            this.btnConv.Click += new System.EventHandler(this.btnConv_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.txtESKFile);
            this.panel11.Controls.Add(this.btnESKFile);
            this.panel11.Controls.Add(this.label2);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(2, 61);
            this.panel11.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(748, 23);
            this.panel11.TabIndex = 20;
            // 
            // txtESKFile
            // 
            this.txtESKFile.ContextMenuStrip = this.cmsNullMenu;
            this.txtESKFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtESKFile.Location = new System.Drawing.Point(60, 0);
            this.txtESKFile.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtESKFile.Name = "txtESKFile";
            this.txtESKFile.ReadOnly = true;
            this.txtESKFile.Size = new System.Drawing.Size(614, 21);
            this.txtESKFile.TabIndex = 6;
            // 
            // btnESKFile
            // 
            this.btnESKFile.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnESKFile.Enabled = false;
            this.btnESKFile.Location = new System.Drawing.Point(674, 0);
            this.btnESKFile.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnESKFile.Name = "btnESKFile";
            this.btnESKFile.Size = new System.Drawing.Size(74, 23);
            this.btnESKFile.TabIndex = 7;
            this.btnESKFile.Text = "浏览...";
            this.btnESKFile.UseVisualStyleBackColor = true;
            this.btnESKFile.Click += new System.EventHandler(this.btnESKFile_Click);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 23);
            this.label2.TabIndex = 5;
            this.label2.Text = "ESK 文件:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tpEMM
            // 
            this.tpEMM.Controls.Add(this.gbEMMXML);
            this.tpEMM.Controls.Add(this.panel9);
            this.tpEMM.Location = new System.Drawing.Point(4, 22);
            this.tpEMM.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tpEMM.Name = "tpEMM";
            this.tpEMM.Size = new System.Drawing.Size(756, 516);
            this.tpEMM.TabIndex = 2;
            this.tpEMM.Text = "材质文件(*.emm)";
            this.tpEMM.UseVisualStyleBackColor = true;
            // 
            // gbEMMXML
            // 
            this.gbEMMXML.Controls.Add(this.txtEMM);
            this.gbEMMXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbEMMXML.Location = new System.Drawing.Point(0, 67);
            this.gbEMMXML.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbEMMXML.Name = "gbEMMXML";
            this.gbEMMXML.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbEMMXML.Size = new System.Drawing.Size(756, 449);
            this.gbEMMXML.TabIndex = 0;
            this.gbEMMXML.TabStop = false;
            this.gbEMMXML.Text = "EMM信息(XML格式)";
            // 
            // txtEMM
            // 
            this.txtEMM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEMM.Location = new System.Drawing.Point(2, 17);
            this.txtEMM.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtEMM.Multiline = true;
            this.txtEMM.Name = "txtEMM";
            this.txtEMM.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEMM.Size = new System.Drawing.Size(752, 429);
            this.txtEMM.TabIndex = 4;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.groupBox1);
            this.panel9.Controls.Add(this.btnOpenEmmEdit);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(756, 67);
            this.panel9.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnOpenEMM);
            this.groupBox1.Controls.Add(this.btnSaveEMM);
            this.groupBox1.Location = new System.Drawing.Point(8, 3);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox1.Size = new System.Drawing.Size(235, 53);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "XML格式编辑";
            // 
            // btnOpenEMM
            // 
            this.btnOpenEMM.Location = new System.Drawing.Point(14, 20);
            this.btnOpenEMM.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnOpenEMM.Name = "btnOpenEMM";
            this.btnOpenEMM.Size = new System.Drawing.Size(100, 23);
            this.btnOpenEMM.TabIndex = 1;
            this.btnOpenEMM.Text = "打开EMM文件";
            this.btnOpenEMM.UseVisualStyleBackColor = true;
            this.btnOpenEMM.Click += new System.EventHandler(this.btnOpenEMM_Click);
            // 
            // btnSaveEMM
            // 
            this.btnSaveEMM.Location = new System.Drawing.Point(121, 20);
            this.btnSaveEMM.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnSaveEMM.Name = "btnSaveEMM";
            this.btnSaveEMM.Size = new System.Drawing.Size(100, 23);
            this.btnSaveEMM.TabIndex = 2;
            this.btnSaveEMM.Text = "保存EMM文件";
            this.btnSaveEMM.UseVisualStyleBackColor = true;
            this.btnSaveEMM.Click += new System.EventHandler(this.btnSaveEMM_Click);
            // 
            // tpEMB
            // 
            this.tpEMB.Controls.Add(this.panel10);
            this.tpEMB.Controls.Add(this.panel12);
            this.tpEMB.Location = new System.Drawing.Point(4, 22);
            this.tpEMB.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tpEMB.Name = "tpEMB";
            this.tpEMB.Size = new System.Drawing.Size(756, 516);
            this.tpEMB.TabIndex = 3;
            this.tpEMB.Text = "贴图文件(*.emb)";
            this.tpEMB.UseVisualStyleBackColor = true;
            // 
            // panel10
            // 
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(0, 67);
            this.panel10.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(756, 449);
            this.panel10.TabIndex = 4;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.btnSF4Explorer);
            this.panel12.Controls.Add(this.groupBox2);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(756, 67);
            this.panel12.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnExtractEMB);
            this.groupBox2.Controls.Add(this.btnSaveEMB);
            this.groupBox2.Location = new System.Drawing.Point(8, 3);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox2.Size = new System.Drawing.Size(235, 53);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "EMB文件操作";
            // 
            // btnExtractEMB
            // 
            this.btnExtractEMB.Location = new System.Drawing.Point(14, 20);
            this.btnExtractEMB.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnExtractEMB.Name = "btnExtractEMB";
            this.btnExtractEMB.Size = new System.Drawing.Size(100, 23);
            this.btnExtractEMB.TabIndex = 1;
            this.btnExtractEMB.Text = "提取EMB文件";
            this.btnExtractEMB.UseVisualStyleBackColor = true;
            this.btnExtractEMB.Click += new System.EventHandler(this.btnExtractEMB_Click);
            // 
            // btnSaveEMB
            // 
            this.btnSaveEMB.Location = new System.Drawing.Point(121, 20);
            this.btnSaveEMB.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnSaveEMB.Name = "btnSaveEMB";
            this.btnSaveEMB.Size = new System.Drawing.Size(100, 23);
            this.btnSaveEMB.TabIndex = 2;
            this.btnSaveEMB.Text = "保存EMB文件";
            this.btnSaveEMB.UseVisualStyleBackColor = true;
            this.btnSaveEMB.Click += new System.EventHandler(this.btnSaveEMB_Click);
            // 
            // bwExtractCPK
            // 
            this.bwExtractCPK.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwExtractCPK_DoWork);
            this.bwExtractCPK.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwExtractCPK_RunWorkerCompleted);
            // 
            // bwEMDFBX
            // 
            this.bwEMDFBX.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwEMDFBX_DoWork);
            this.bwEMDFBX.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwEMDFBX_RunWorkerCompleted);
            // 
            // bwBuildCPK
            // 
            this.bwBuildCPK.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwBuildCPK_DoWork);
            this.bwBuildCPK.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwBuildCPK_RunWorkerCompleted);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 542);
            this.Controls.Add(this.tcMain);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MinimumSize = new System.Drawing.Size(780, 580);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "《龙珠：超宇宙》MOD制作工具包 v1.0 by Ralnevio";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.tcMain.ResumeLayout(false);
            this.tpCPK.ResumeLayout(false);
            this.tlpCPK.ResumeLayout(false);
            this.gbCPKLog.ResumeLayout(false);
            this.gbCPKLog.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tpEMD.ResumeLayout(false);
            this.tlpEMDFBX.ResumeLayout(false);
            this.gbEMDFBX.ResumeLayout(false);
            this.gbEMDFBX.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.tpEMM.ResumeLayout(false);
            this.gbEMMXML.ResumeLayout(false);
            this.gbEMMXML.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tpEMB.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
