namespace Converter
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnCvtFormat = new System.Windows.Forms.Button();
            this.rbSelectImg = new System.Windows.Forms.RadioButton();
            this.rbSelectOCR = new System.Windows.Forms.RadioButton();
            this.rbSelectPpt = new System.Windows.Forms.RadioButton();
            this.rbSelectWord = new System.Windows.Forms.RadioButton();
            this.rbSelectHtml = new System.Windows.Forms.RadioButton();
            this.rbSelectPdf = new System.Windows.Forms.RadioButton();
            this.rbSelectTxt = new System.Windows.Forms.RadioButton();
            this.rbSelectExcel = new System.Windows.Forms.RadioButton();
            this.rbSplit = new System.Windows.Forms.RadioButton();
            this.rbCombine = new System.Windows.Forms.RadioButton();
            this.BtnCvtOption = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnInpuFile = new System.Windows.Forms.Button();
            this.btnStartCvt = new System.Windows.Forms.Button();
            this.btnInputDir = new System.Windows.Forms.Button();
            this.btnSelectDir = new System.Windows.Forms.Button();
            this.tbOutPut = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerCtrMove = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.换肤ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.皮肤1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.皮肤2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.皮肤3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.皮肤4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.皮肤5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.监听文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pTop = new System.Windows.Forms.Panel();
            this.btnServer = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnMin = new System.Windows.Forms.Button();
            this.lbTitle = new System.Windows.Forms.Label();
            this.lbMsg = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsbZip = new System.Windows.Forms.ToolStripButton();
            this.tsbUnZip = new System.Windows.Forms.ToolStripButton();
            this.btnAddFile = new System.Windows.Forms.Button();
            this.btnAddFolder = new System.Windows.Forms.Button();
            this.btnDeleteFile = new System.Windows.Forms.Button();
            this.btnDeleteAll = new System.Windows.Forms.Button();
            this.btnBeginWork = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.pTop.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.splitContainer1);
            this.groupBox1.Location = new System.Drawing.Point(46, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 336);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输出格式选择";
            this.groupBox1.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(6, 16);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.btnCvtFormat);
            this.splitContainer1.Panel1.Controls.Add(this.rbSelectImg);
            this.splitContainer1.Panel1.Controls.Add(this.rbSelectOCR);
            this.splitContainer1.Panel1.Controls.Add(this.rbSelectPpt);
            this.splitContainer1.Panel1.Controls.Add(this.rbSelectWord);
            this.splitContainer1.Panel1.Controls.Add(this.rbSelectHtml);
            this.splitContainer1.Panel1.Controls.Add(this.rbSelectPdf);
            this.splitContainer1.Panel1.Controls.Add(this.rbSelectTxt);
            this.splitContainer1.Panel1.Controls.Add(this.rbSelectExcel);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.rbSplit);
            this.splitContainer1.Panel2.Controls.Add(this.rbCombine);
            this.splitContainer1.Panel2.Controls.Add(this.BtnCvtOption);
            this.splitContainer1.Size = new System.Drawing.Size(190, 314);
            this.splitContainer1.SplitterDistance = 285;
            this.splitContainer1.TabIndex = 3;
            // 
            // btnCvtFormat
            // 
            this.btnCvtFormat.Location = new System.Drawing.Point(3, 3);
            this.btnCvtFormat.Name = "btnCvtFormat";
            this.btnCvtFormat.Size = new System.Drawing.Size(185, 23);
            this.btnCvtFormat.TabIndex = 1;
            this.btnCvtFormat.Text = "转换格式";
            this.btnCvtFormat.UseVisualStyleBackColor = true;
            this.btnCvtFormat.Click += new System.EventHandler(this.btnCvtFormat_Click);
            // 
            // rbSelectImg
            // 
            this.rbSelectImg.AutoSize = true;
            this.rbSelectImg.Location = new System.Drawing.Point(44, 164);
            this.rbSelectImg.Name = "rbSelectImg";
            this.rbSelectImg.Size = new System.Drawing.Size(83, 16);
            this.rbSelectImg.TabIndex = 3;
            this.rbSelectImg.TabStop = true;
            this.rbSelectImg.Text = "转换为图片";
            this.rbSelectImg.UseVisualStyleBackColor = true;
            this.rbSelectImg.CheckedChanged += new System.EventHandler(this.rbSelectImg_CheckedChanged);
            // 
            // rbSelectOCR
            // 
            this.rbSelectOCR.AutoSize = true;
            this.rbSelectOCR.Location = new System.Drawing.Point(44, 186);
            this.rbSelectOCR.Name = "rbSelectOCR";
            this.rbSelectOCR.Size = new System.Drawing.Size(65, 16);
            this.rbSelectOCR.TabIndex = 3;
            this.rbSelectOCR.TabStop = true;
            this.rbSelectOCR.Text = "OCR识别";
            this.rbSelectOCR.UseVisualStyleBackColor = true;
            this.rbSelectOCR.CheckedChanged += new System.EventHandler(this.rbSelectOCR_CheckedChanged);
            // 
            // rbSelectPpt
            // 
            this.rbSelectPpt.AutoSize = true;
            this.rbSelectPpt.Location = new System.Drawing.Point(44, 142);
            this.rbSelectPpt.Name = "rbSelectPpt";
            this.rbSelectPpt.Size = new System.Drawing.Size(77, 16);
            this.rbSelectPpt.TabIndex = 6;
            this.rbSelectPpt.TabStop = true;
            this.rbSelectPpt.Text = "转换为ppt";
            this.rbSelectPpt.UseVisualStyleBackColor = true;
            this.rbSelectPpt.CheckedChanged += new System.EventHandler(this.rbSelectPpt_CheckedChanged);
            // 
            // rbSelectWord
            // 
            this.rbSelectWord.AutoSize = true;
            this.rbSelectWord.Location = new System.Drawing.Point(44, 32);
            this.rbSelectWord.Name = "rbSelectWord";
            this.rbSelectWord.Size = new System.Drawing.Size(107, 16);
            this.rbSelectWord.TabIndex = 1;
            this.rbSelectWord.TabStop = true;
            this.rbSelectWord.Text = "转换为word格式";
            this.rbSelectWord.UseVisualStyleBackColor = true;
            this.rbSelectWord.CheckedChanged += new System.EventHandler(this.rbSelectWord_CheckedChanged);
            // 
            // rbSelectHtml
            // 
            this.rbSelectHtml.AutoSize = true;
            this.rbSelectHtml.Location = new System.Drawing.Point(44, 120);
            this.rbSelectHtml.Name = "rbSelectHtml";
            this.rbSelectHtml.Size = new System.Drawing.Size(83, 16);
            this.rbSelectHtml.TabIndex = 5;
            this.rbSelectHtml.TabStop = true;
            this.rbSelectHtml.Text = "转换为html";
            this.rbSelectHtml.UseVisualStyleBackColor = true;
            this.rbSelectHtml.CheckedChanged += new System.EventHandler(this.rbSelectHtml_CheckedChanged);
            // 
            // rbSelectPdf
            // 
            this.rbSelectPdf.AutoSize = true;
            this.rbSelectPdf.Location = new System.Drawing.Point(44, 54);
            this.rbSelectPdf.Name = "rbSelectPdf";
            this.rbSelectPdf.Size = new System.Drawing.Size(101, 16);
            this.rbSelectPdf.TabIndex = 2;
            this.rbSelectPdf.TabStop = true;
            this.rbSelectPdf.Text = "转换为pdf文件";
            this.rbSelectPdf.UseVisualStyleBackColor = true;
            this.rbSelectPdf.CheckedChanged += new System.EventHandler(this.rbSelectPdf_CheckedChanged);
            // 
            // rbSelectTxt
            // 
            this.rbSelectTxt.AutoSize = true;
            this.rbSelectTxt.Location = new System.Drawing.Point(44, 98);
            this.rbSelectTxt.Name = "rbSelectTxt";
            this.rbSelectTxt.Size = new System.Drawing.Size(101, 16);
            this.rbSelectTxt.TabIndex = 4;
            this.rbSelectTxt.TabStop = true;
            this.rbSelectTxt.Text = "转换为txt文件";
            this.rbSelectTxt.UseVisualStyleBackColor = true;
            this.rbSelectTxt.CheckedChanged += new System.EventHandler(this.rbSelectTxt_CheckedChanged);
            // 
            // rbSelectExcel
            // 
            this.rbSelectExcel.AutoSize = true;
            this.rbSelectExcel.Location = new System.Drawing.Point(44, 76);
            this.rbSelectExcel.Name = "rbSelectExcel";
            this.rbSelectExcel.Size = new System.Drawing.Size(113, 16);
            this.rbSelectExcel.TabIndex = 3;
            this.rbSelectExcel.TabStop = true;
            this.rbSelectExcel.Text = "转换为excel文件";
            this.rbSelectExcel.UseVisualStyleBackColor = true;
            this.rbSelectExcel.CheckedChanged += new System.EventHandler(this.rbSelectExcel_CheckedChanged);
            // 
            // rbSplit
            // 
            this.rbSplit.AutoSize = true;
            this.rbSplit.Location = new System.Drawing.Point(44, 54);
            this.rbSplit.Name = "rbSplit";
            this.rbSplit.Size = new System.Drawing.Size(47, 16);
            this.rbSplit.TabIndex = 5;
            this.rbSplit.TabStop = true;
            this.rbSplit.Text = "分割";
            this.rbSplit.UseVisualStyleBackColor = true;
            this.rbSplit.CheckedChanged += new System.EventHandler(this.rbSplit_CheckedChanged);
            // 
            // rbCombine
            // 
            this.rbCombine.AutoSize = true;
            this.rbCombine.Location = new System.Drawing.Point(44, 32);
            this.rbCombine.Name = "rbCombine";
            this.rbCombine.Size = new System.Drawing.Size(47, 16);
            this.rbCombine.TabIndex = 4;
            this.rbCombine.TabStop = true;
            this.rbCombine.Text = "合并";
            this.rbCombine.UseVisualStyleBackColor = true;
            this.rbCombine.CheckedChanged += new System.EventHandler(this.rbCombine_CheckedChanged);
            // 
            // BtnCvtOption
            // 
            this.BtnCvtOption.Location = new System.Drawing.Point(3, 2);
            this.BtnCvtOption.Name = "BtnCvtOption";
            this.BtnCvtOption.Size = new System.Drawing.Size(184, 23);
            this.BtnCvtOption.TabIndex = 1;
            this.BtnCvtOption.Text = "转化选项";
            this.BtnCvtOption.UseVisualStyleBackColor = true;
            this.BtnCvtOption.Click += new System.EventHandler(this.BtnCvtOption_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnClear);
            this.groupBox2.Controls.Add(this.btnDel);
            this.groupBox2.Controls.Add(this.btnInpuFile);
            this.groupBox2.Controls.Add(this.btnStartCvt);
            this.groupBox2.Controls.Add(this.btnInputDir);
            this.groupBox2.Location = new System.Drawing.Point(311, 341);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(336, 55);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "功能区";
            this.groupBox2.Visible = false;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(200, 20);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(45, 23);
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "清空";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(156, 20);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(38, 23);
            this.btnDel.TabIndex = 6;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnInpuFile
            // 
            this.btnInpuFile.Location = new System.Drawing.Point(6, 20);
            this.btnInpuFile.Name = "btnInpuFile";
            this.btnInpuFile.Size = new System.Drawing.Size(63, 23);
            this.btnInpuFile.TabIndex = 5;
            this.btnInpuFile.Text = "导入文件";
            this.btnInpuFile.UseVisualStyleBackColor = true;
            this.btnInpuFile.Click += new System.EventHandler(this.btnInpuFile_Click);
            // 
            // btnStartCvt
            // 
            this.btnStartCvt.Location = new System.Drawing.Point(251, 20);
            this.btnStartCvt.Name = "btnStartCvt";
            this.btnStartCvt.Size = new System.Drawing.Size(66, 23);
            this.btnStartCvt.TabIndex = 1;
            this.btnStartCvt.Text = "开始转换";
            this.btnStartCvt.UseVisualStyleBackColor = true;
            this.btnStartCvt.Click += new System.EventHandler(this.btnStartCvt_Click);
            // 
            // btnInputDir
            // 
            this.btnInputDir.Location = new System.Drawing.Point(75, 20);
            this.btnInputDir.Name = "btnInputDir";
            this.btnInputDir.Size = new System.Drawing.Size(75, 23);
            this.btnInputDir.TabIndex = 0;
            this.btnInputDir.Text = "导入文件夹";
            this.btnInputDir.UseVisualStyleBackColor = true;
            this.btnInputDir.Click += new System.EventHandler(this.btnInputDir_Click);
            // 
            // btnSelectDir
            // 
            this.btnSelectDir.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSelectDir.Location = new System.Drawing.Point(792, 101);
            this.btnSelectDir.Name = "btnSelectDir";
            this.btnSelectDir.Size = new System.Drawing.Size(73, 30);
            this.btnSelectDir.TabIndex = 4;
            this.btnSelectDir.Text = ">>>";
            this.btnSelectDir.UseVisualStyleBackColor = true;
            this.btnSelectDir.Click += new System.EventHandler(this.btnSelectDir_Click);
            // 
            // tbOutPut
            // 
            this.tbOutPut.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbOutPut.Location = new System.Drawing.Point(521, 103);
            this.tbOutPut.Name = "tbOutPut";
            this.tbOutPut.Size = new System.Drawing.Size(265, 26);
            this.tbOutPut.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(517, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "保存目录";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.groupBox1);
            this.groupBox3.Controls.Add(this.groupBox2);
            this.groupBox3.Controls.Add(this.listView1);
            this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox3.ForeColor = System.Drawing.SystemColors.InfoText;
            this.groupBox3.Location = new System.Drawing.Point(174, 137);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(695, 451);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            // 
            // listView1
            // 
            this.listView1.BackColor = System.Drawing.SystemColors.Info;
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listView1.Location = new System.Drawing.Point(3, 17);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(689, 431);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView1_ItemSelectionChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem,
            this.清空ToolStripMenuItem,
            this.上移ToolStripMenuItem,
            this.下移ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 92);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 清空ToolStripMenuItem
            // 
            this.清空ToolStripMenuItem.Name = "清空ToolStripMenuItem";
            this.清空ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.清空ToolStripMenuItem.Text = "清空";
            this.清空ToolStripMenuItem.Click += new System.EventHandler(this.清空ToolStripMenuItem_Click);
            // 
            // 上移ToolStripMenuItem
            // 
            this.上移ToolStripMenuItem.Name = "上移ToolStripMenuItem";
            this.上移ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.上移ToolStripMenuItem.Text = "上移";
            this.上移ToolStripMenuItem.Click += new System.EventHandler(this.上移ToolStripMenuItem_Click);
            // 
            // 下移ToolStripMenuItem
            // 
            this.下移ToolStripMenuItem.Name = "下移ToolStripMenuItem";
            this.下移ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.下移ToolStripMenuItem.Text = "下移";
            this.下移ToolStripMenuItem.Click += new System.EventHandler(this.下移ToolStripMenuItem_Click);
            // 
            // timerCtrMove
            // 
            this.timerCtrMove.Interval = 50;
            this.timerCtrMove.Tick += new System.EventHandler(this.timerCtrMove_Tick);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.换肤ToolStripMenuItem,
            this.监听文件ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(125, 48);
            this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip2_Opening);
            // 
            // 换肤ToolStripMenuItem
            // 
            this.换肤ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.皮肤1ToolStripMenuItem,
            this.皮肤2ToolStripMenuItem,
            this.皮肤3ToolStripMenuItem,
            this.皮肤4ToolStripMenuItem,
            this.皮肤5ToolStripMenuItem});
            this.换肤ToolStripMenuItem.Name = "换肤ToolStripMenuItem";
            this.换肤ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.换肤ToolStripMenuItem.Text = "换肤";
            // 
            // 皮肤1ToolStripMenuItem
            // 
            this.皮肤1ToolStripMenuItem.Name = "皮肤1ToolStripMenuItem";
            this.皮肤1ToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.皮肤1ToolStripMenuItem.Text = "皮肤1";
            this.皮肤1ToolStripMenuItem.Click += new System.EventHandler(this.皮肤1ToolStripMenuItem_Click);
            // 
            // 皮肤2ToolStripMenuItem
            // 
            this.皮肤2ToolStripMenuItem.Name = "皮肤2ToolStripMenuItem";
            this.皮肤2ToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.皮肤2ToolStripMenuItem.Text = "皮肤2";
            // 
            // 皮肤3ToolStripMenuItem
            // 
            this.皮肤3ToolStripMenuItem.Name = "皮肤3ToolStripMenuItem";
            this.皮肤3ToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.皮肤3ToolStripMenuItem.Text = "皮肤3";
            // 
            // 皮肤4ToolStripMenuItem
            // 
            this.皮肤4ToolStripMenuItem.Name = "皮肤4ToolStripMenuItem";
            this.皮肤4ToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.皮肤4ToolStripMenuItem.Text = "皮肤4";
            // 
            // 皮肤5ToolStripMenuItem
            // 
            this.皮肤5ToolStripMenuItem.Name = "皮肤5ToolStripMenuItem";
            this.皮肤5ToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.皮肤5ToolStripMenuItem.Text = "皮肤5";
            // 
            // 监听文件ToolStripMenuItem
            // 
            this.监听文件ToolStripMenuItem.Name = "监听文件ToolStripMenuItem";
            this.监听文件ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.监听文件ToolStripMenuItem.Text = "接收文件";
            this.监听文件ToolStripMenuItem.Click += new System.EventHandler(this.监听文件ToolStripMenuItem_Click);
            // 
            // pTop
            // 
            this.pTop.BackgroundImage = global::Converter.Properties.Resources.TopBar;
            this.pTop.ContextMenuStrip = this.contextMenuStrip2;
            this.pTop.Controls.Add(this.btnServer);
            this.pTop.Controls.Add(this.btnClose);
            this.pTop.Controls.Add(this.btnMin);
            this.pTop.Controls.Add(this.lbTitle);
            this.pTop.Controls.Add(this.lbMsg);
            this.pTop.Location = new System.Drawing.Point(0, 0);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(883, 54);
            this.pTop.TabIndex = 3;
            this.pTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pTop_Paint);
            this.pTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pTop_MouseDown);
            // 
            // btnServer
            // 
            this.btnServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnServer.BackColor = System.Drawing.Color.Transparent;
            this.btnServer.BackgroundImage = global::Converter.Properties.Resources.Config;
            this.btnServer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnServer.FlatAppearance.BorderSize = 0;
            this.btnServer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnServer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnServer.Location = new System.Drawing.Point(727, 1);
            this.btnServer.Name = "btnServer";
            this.btnServer.Size = new System.Drawing.Size(45, 45);
            this.btnServer.TabIndex = 3;
            this.btnServer.UseVisualStyleBackColor = false;
            this.btnServer.Click += new System.EventHandler(this.btnServer_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = global::Converter.Properties.Resources.btnClose;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(826, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(38, 38);
            this.btnClose.TabIndex = 2;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnMin
            // 
            this.btnMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMin.BackColor = System.Drawing.Color.Transparent;
            this.btnMin.BackgroundImage = global::Converter.Properties.Resources.btnMin;
            this.btnMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMin.FlatAppearance.BorderSize = 0;
            this.btnMin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnMin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMin.Location = new System.Drawing.Point(779, 5);
            this.btnMin.Name = "btnMin";
            this.btnMin.Size = new System.Drawing.Size(38, 38);
            this.btnMin.TabIndex = 1;
            this.btnMin.UseVisualStyleBackColor = false;
            this.btnMin.Click += new System.EventHandler(this.btnMin_Click);
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTitle.ForeColor = System.Drawing.SystemColors.Control;
            this.lbTitle.Location = new System.Drawing.Point(16, 9);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(202, 26);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "铭美文档批量转换软件";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMsg
            // 
            this.lbMsg.AutoSize = true;
            this.lbMsg.BackColor = System.Drawing.Color.Transparent;
            this.lbMsg.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMsg.ForeColor = System.Drawing.SystemColors.Info;
            this.lbMsg.Location = new System.Drawing.Point(239, 14);
            this.lbMsg.Name = "lbMsg";
            this.lbMsg.Size = new System.Drawing.Size(0, 19);
            this.lbMsg.TabIndex = 11;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(26, 26);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel3,
            this.toolStripLabel1,
            this.toolStripButton9,
            this.toolStripButton8,
            this.toolStripButton7,
            this.toolStripButton6,
            this.toolStripButton5,
            this.toolStripButton4,
            this.toolStripButton3,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripLabel2,
            this.tsbZip,
            this.tsbUnZip});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(161, 600);
            this.toolStrip1.TabIndex = 5;
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Padding = new System.Windows.Forms.Padding(0, 60, 0, 0);
            this.toolStripLabel3.Size = new System.Drawing.Size(158, 60);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(158, 22);
            this.toolStripLabel1.Text = "转换格式";
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.AutoSize = false;
            this.toolStripButton9.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.toolStripButton9.CheckOnClick = true;
            this.toolStripButton9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton9.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton9.Image = global::Converter.Properties.Resources.doc0;
            this.toolStripButton9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripButton9.Size = new System.Drawing.Size(150, 30);
            this.toolStripButton9.Text = "转换为Word格式";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.AutoSize = false;
            this.toolStripButton8.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.toolStripButton8.CheckOnClick = true;
            this.toolStripButton8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton8.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton8.Image = global::Converter.Properties.Resources.pdf0;
            this.toolStripButton8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripButton8.Size = new System.Drawing.Size(150, 30);
            this.toolStripButton8.Text = "转换为PDF格式";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.AutoSize = false;
            this.toolStripButton7.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.toolStripButton7.CheckOnClick = true;
            this.toolStripButton7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton7.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton7.Image = global::Converter.Properties.Resources.xls0;
            this.toolStripButton7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripButton7.Size = new System.Drawing.Size(150, 30);
            this.toolStripButton7.Text = "转换为Excel格式";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.AutoSize = false;
            this.toolStripButton6.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.toolStripButton6.CheckOnClick = true;
            this.toolStripButton6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton6.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton6.Image = global::Converter.Properties.Resources.txt0;
            this.toolStripButton6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripButton6.Size = new System.Drawing.Size(150, 30);
            this.toolStripButton6.Text = "转换为文本格式";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.AutoSize = false;
            this.toolStripButton5.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.toolStripButton5.CheckOnClick = true;
            this.toolStripButton5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton5.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton5.Image = global::Converter.Properties.Resources.html0;
            this.toolStripButton5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripButton5.Size = new System.Drawing.Size(150, 30);
            this.toolStripButton5.Text = "转换为网页格式";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.AutoSize = false;
            this.toolStripButton4.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.toolStripButton4.CheckOnClick = true;
            this.toolStripButton4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton4.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton4.Image = global::Converter.Properties.Resources.ppt0;
            this.toolStripButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripButton4.Size = new System.Drawing.Size(150, 30);
            this.toolStripButton4.Text = "转换为PPT格式";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.AutoSize = false;
            this.toolStripButton3.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.toolStripButton3.CheckOnClick = true;
            this.toolStripButton3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton3.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton3.Image = global::Converter.Properties.Resources.jpg0;
            this.toolStripButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripButton3.Size = new System.Drawing.Size(150, 30);
            this.toolStripButton3.Text = "转换为图片格式";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.AutoSize = false;
            this.toolStripButton2.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.toolStripButton2.CheckOnClick = true;
            this.toolStripButton2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton2.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton2.Image = global::Converter.Properties.Resources.ocr0;
            this.toolStripButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripButton2.Size = new System.Drawing.Size(150, 30);
            this.toolStripButton2.Text = "OCR识别";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripSeparator1.Size = new System.Drawing.Size(158, 6);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(158, 22);
            this.toolStripLabel2.Text = "转化选项";
            // 
            // tsbZip
            // 
            this.tsbZip.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbZip.ForeColor = System.Drawing.Color.Black;
            this.tsbZip.Image = global::Converter.Properties.Resources.zip0;
            this.tsbZip.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbZip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZip.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tsbZip.Name = "tsbZip";
            this.tsbZip.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tsbZip.Size = new System.Drawing.Size(148, 30);
            this.tsbZip.Text = "合 并";
            this.tsbZip.Click += new System.EventHandler(this.tsbZip_Click);
            // 
            // tsbUnZip
            // 
            this.tsbUnZip.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbUnZip.ForeColor = System.Drawing.Color.Black;
            this.tsbUnZip.Image = global::Converter.Properties.Resources.unzip0;
            this.tsbUnZip.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbUnZip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUnZip.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tsbUnZip.Name = "tsbUnZip";
            this.tsbUnZip.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tsbUnZip.Size = new System.Drawing.Size(148, 30);
            this.tsbUnZip.Tag = "";
            this.tsbUnZip.Text = "分 页";
            this.tsbUnZip.Click += new System.EventHandler(this.tsbUnZip_Click);
            // 
            // btnAddFile
            // 
            this.btnAddFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddFile.BackColor = System.Drawing.Color.Transparent;
            this.btnAddFile.BackgroundImage = global::Converter.Properties.Resources.AddFile;
            this.btnAddFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddFile.FlatAppearance.BorderSize = 0;
            this.btnAddFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAddFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddFile.Location = new System.Drawing.Point(186, 69);
            this.btnAddFile.Name = "btnAddFile";
            this.btnAddFile.Size = new System.Drawing.Size(38, 38);
            this.btnAddFile.TabIndex = 3;
            this.btnAddFile.UseVisualStyleBackColor = false;
            this.btnAddFile.Click += new System.EventHandler(this.btnAddFile_Click);
            // 
            // btnAddFolder
            // 
            this.btnAddFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddFolder.BackColor = System.Drawing.Color.Transparent;
            this.btnAddFolder.BackgroundImage = global::Converter.Properties.Resources.AddFolder;
            this.btnAddFolder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddFolder.FlatAppearance.BorderSize = 0;
            this.btnAddFolder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAddFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddFolder.Location = new System.Drawing.Point(260, 69);
            this.btnAddFolder.Name = "btnAddFolder";
            this.btnAddFolder.Size = new System.Drawing.Size(38, 38);
            this.btnAddFolder.TabIndex = 6;
            this.btnAddFolder.UseVisualStyleBackColor = false;
            this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // btnDeleteFile
            // 
            this.btnDeleteFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteFile.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteFile.BackgroundImage = global::Converter.Properties.Resources.Delete;
            this.btnDeleteFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteFile.FlatAppearance.BorderSize = 0;
            this.btnDeleteFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDeleteFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteFile.Location = new System.Drawing.Point(330, 69);
            this.btnDeleteFile.Name = "btnDeleteFile";
            this.btnDeleteFile.Size = new System.Drawing.Size(38, 38);
            this.btnDeleteFile.TabIndex = 7;
            this.btnDeleteFile.UseVisualStyleBackColor = false;
            this.btnDeleteFile.Click += new System.EventHandler(this.btnDeleteFile_Click);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteAll.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteAll.BackgroundImage = global::Converter.Properties.Resources.RemoveAll;
            this.btnDeleteAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteAll.FlatAppearance.BorderSize = 0;
            this.btnDeleteAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDeleteAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteAll.Location = new System.Drawing.Point(394, 70);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(38, 38);
            this.btnDeleteAll.TabIndex = 8;
            this.btnDeleteAll.UseVisualStyleBackColor = false;
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // btnBeginWork
            // 
            this.btnBeginWork.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBeginWork.BackColor = System.Drawing.Color.Transparent;
            this.btnBeginWork.BackgroundImage = global::Converter.Properties.Resources.Begin;
            this.btnBeginWork.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBeginWork.FlatAppearance.BorderSize = 0;
            this.btnBeginWork.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBeginWork.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBeginWork.Location = new System.Drawing.Point(461, 69);
            this.btnBeginWork.Name = "btnBeginWork";
            this.btnBeginWork.Size = new System.Drawing.Size(38, 38);
            this.btnBeginWork.TabIndex = 9;
            this.btnBeginWork.UseVisualStyleBackColor = false;
            this.btnBeginWork.Click += new System.EventHandler(this.btnBeginWork_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(170, 111);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(331, 20);
            this.label2.TabIndex = 10;
            this.label2.Text = "导入文件  导入文件夹    删 除       清 空      开始转换";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Converter.Properties.Resources.MainBG;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(880, 600);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnBeginWork);
            this.Controls.Add(this.btnDeleteAll);
            this.Controls.Add(this.btnDeleteFile);
            this.Controls.Add(this.btnAddFolder);
            this.Controls.Add(this.btnAddFile);
            this.Controls.Add(this.pTop);
            this.Controls.Add(this.btnSelectDir);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbOutPut);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文档转换器";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
            this.groupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.pTop.ResumeLayout(false);
            this.pTop.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbSelectTxt;
        private System.Windows.Forms.RadioButton rbSelectExcel;
        private System.Windows.Forms.RadioButton rbSelectPdf;
        private System.Windows.Forms.RadioButton rbSelectWord;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tbOutPut;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnStartCvt;
        private System.Windows.Forms.Button btnInputDir;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnSelectDir;
        private System.Windows.Forms.RadioButton rbSelectPpt;
        private System.Windows.Forms.RadioButton rbSelectHtml;
        private System.Windows.Forms.Button btnInpuFile;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Button BtnCvtOption;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清空ToolStripMenuItem;
        private System.Windows.Forms.Button btnCvtFormat;
        private System.Windows.Forms.Timer timerCtrMove;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.RadioButton rbSelectOCR;
        private System.Windows.Forms.RadioButton rbSelectImg;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 换肤ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 监听文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 皮肤1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 皮肤2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 皮肤3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 皮肤4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 皮肤5ToolStripMenuItem;
        private System.Windows.Forms.RadioButton rbSplit;
        private System.Windows.Forms.RadioButton rbCombine;
        private System.Windows.Forms.ToolStripMenuItem 上移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下移ToolStripMenuItem;
        private System.Windows.Forms.Panel pTop;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnMin;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.Button btnAddFile;
        private System.Windows.Forms.Button btnAddFolder;
        private System.Windows.Forms.Button btnDeleteFile;
        private System.Windows.Forms.Button btnDeleteAll;
        private System.Windows.Forms.Button btnBeginWork;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbMsg;
        private System.Windows.Forms.Button btnServer;
        private System.Windows.Forms.ToolStripButton tsbZip;
        private System.Windows.Forms.ToolStripButton tsbUnZip;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
    }
}
