using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Management; //wmi类
using System.Threading.Tasks;
using Aspose.Words.Drawing;
using Aspose.Cells;
using Aspose.Words;
using System.Runtime.InteropServices;
using Aspose.Slides;
using Aspose.Pdf;  
using LitJson;

namespace Converter
{
    public partial class Form1 : Form
    {
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
         
        private enum spliteMoveType
        {
            toFormat,
            toOption
        }


        private enum fileType            //文件类型
        {
            unselect,
            Word,
            xls,
            Pdf,
            Html,
            Txt,
            ppt,
            IMG,
            OCR,
            Combine ,//合并文档 
            Split,
        }
        public enum splitType            //拆分类型
        {
            copy,
            volume,
            pages
        }
        public splitType sType
        {
            get;
            set;
        }
        public enum combineFileType      //合并  输出文档类型
        {
            word,
            xls,
            pdf,
            html, 
            txt,
            ppt
        }
        private int splitCounts;
        public int splitCount            //拆分数
        {
            get
            {
                return splitCounts;
            }
            set
            {
                splitCounts = value;
            }
        }
        private combineFileType combineType;
        public combineFileType myCombineFileType    //合并输出类型
        {
            get { return combineType; }
            set { combineType = value; }
        }
        AutoSizeFormClass asc = new AutoSizeFormClass();

        public static DateTime StartTime;
        public static DateTime EndTime;
        public Form1()
        {
            InitializeComponent();
            // Mono's system renderer paints the transparent toolbar black, hiding its black text.
            if (Type.GetType("Mono.Runtime") != null)
                toolStrip1.RenderMode = ToolStripRenderMode.Professional;
        }
        #region "页面布局"
        private spliteMoveType moveDirection; 
         #endregion
        //文件类型
        private fileType toFile;
         
         
        string strOutputDir;//输出路径
        string strInputDir; //输入路径
        #region "临时转换"
        Convertor myConvertor;

        #endregion

        #region "文件类型选择"
        //选择了word格式
        private void rbSelectWord_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSelectWord.Checked == true)
            {
                rbSelectPanl2Empty();
                btnStartCvt.Text = "开始转换";
                toFile = fileType.Word;
                lbMsg.Text = "转换为Word格式";
            }
        }
        //选择pdf格式
        private void rbSelectPdf_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSelectPdf.Checked == true)
            {
                rbSelectPanl2Empty();
                btnStartCvt.Text = "开始转换";
                toFile = fileType.Pdf;
                lbMsg.Text = "转换为Pdf格式";
            }
        }
        //选择xls格式
        private void rbSelectExcel_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSelectExcel.Checked == true)
            {
                rbSelectPanl2Empty();
                btnStartCvt.Text = "开始转换";
                toFile = fileType.xls;
                lbMsg.Text = "转换为Excel格式";
            }
        }
        //选择txt格式
        private void rbSelectTxt_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSelectTxt.Checked == true)
            {
                rbSelectPanl2Empty();
                btnStartCvt.Text = "开始转换";
                toFile = fileType.Txt;
                lbMsg.Text = "转换为TXT格式";
            }
        }
        //选择html格式
        private void rbSelectHtml_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSelectHtml.Checked == true)
            {
                rbSelectPanl2Empty();
                btnStartCvt.Text = "开始转换";
                toFile = fileType.Html;
                lbMsg.Text = "转换为Html格式";
            }
        }
        //ppt
        private void rbSelectPpt_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSelectPpt.Checked == true)
            {
                rbSelectPanl2Empty();
                btnStartCvt.Text = "开始转换";
                toFile = fileType.ppt;
                lbMsg.Text = "转换为PPT格式";
            }
        }
        private void rbSelectImg_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSelectImg.Checked == true)
            {
                rbSelectPanl2Empty();
                btnStartCvt.Text = "开始转换";
                toFile = fileType.IMG;
                lbMsg.Text = "转换为JPG格式";                
            }
        }

        //OCR
        private void rbSelectOCR_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSelectOCR.Checked == true)
            {
                rbSelectPanl2Empty();
                btnStartCvt.Text = "开始识别";
                toFile = fileType.OCR;
                lbMsg.Text = "转换为OCR识别";
                if (string.IsNullOrEmpty(myHelper.OCRPath))
                {
                    lbMsg.Text = "转换为OCR识别-首次使用前请同意安装OCR插件并重启电脑";
                }


            }
        }



        //合并的Radio
        private void rbCombine_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCombine.Checked == true)
            {
                rbSelectPanl1Empty();
                //打开合并的窗体
                CombineFileType frmCombine = new CombineFileType(this);
                frmCombine.TopMost = true;
                frmCombine.Show();
                btnStartCvt.Text = "开始合并";
                toFile = fileType.Combine;
            }
        }
        //分割的Radio
        private void rbSplit_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSplit.Checked == true)
            {
                rbSelectPanl1Empty();
                btnStartCvt.Text = "开始分割";
                toFile = fileType.Split;
                FormSplit frmSplit = new FormSplit(this);
                frmSplit.TopMost = true;
                frmSplit.Show();

            }
        }
        #endregion


        //Form的加载事件
        private void Form1_Load(object sender, EventArgs e)
        {
            #region "增加启动定时器"
            StartTime = System.DateTime.Now;      //设置启动时间
            #endregion
            #region "20160303  修改"
            myConvertor = new Convertor();
            
            if (Directory.Exists(Application.StartupPath + "\\temp"))
            {
                DirectoryInfo FolderInfo = new DirectoryInfo(Application.StartupPath + "\\temp");
                myConvertor.tempDir = FolderInfo.FullName;
            }
            else
            {
                DirectoryInfo dirs = Directory.CreateDirectory(Application.StartupPath + "\\temp");
                myConvertor.tempDir = dirs.FullName;
            }
            #endregion
            if (rbSelectExcel.Checked == true)
            {
                toFile = fileType.xls;

            }
            else if (rbSelectPdf.Checked == true)
            {
                toFile = fileType.Pdf;
            }
            else if (rbSelectTxt.Checked == true)
            {
                toFile = fileType.Txt;
            }
            else if (rbSelectWord.Checked == true)
            {
                toFile = fileType.Word;
            }
            else if (rbSelectPpt.Checked == true)
            {
                toFile = fileType.ppt;
            }
            else if (rbSelectHtml.Checked == true)
            {
                toFile = fileType.Html;
            }

            //listView1
            listView1.Columns.Add("路径");
            listView1.Columns.Add("类型");
            listView1.Columns.Add("页数");
            listView1.Columns.Add("状态");
            listView1.View = View.Details;
            listView1.GridLines = true;

            listView1.Columns[0].Width = 405;
            listView1.ContextMenuStrip = contextMenuStrip1;

          
            asc.controllInitializeSize(this);


            lbMsg.Text = "请选择需要转换的格式";
            myAPI.CheckOCR();
            myHelper.OCRPath = Environment.GetEnvironmentVariable("TESSDATA_PREFIX");
          
        }
        //导入目录按钮
        private void btnInputDir_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "选择要转换的文件存在的目录";
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                strInputDir = fbd.SelectedPath;
                string[] strs = Directory.GetFiles(strInputDir);
                for (int i = 0; i < strs.Length; i++)
                {
                    string type = Path.GetExtension(strs[i]);
                    if (type == ".doc" || type == ".docx" || type == ".xlsx" || type == ".xls" || type == ".pptx" || type == ".ppt" || type == ".pdf" || type == ".html" || type == ".htm" || type == ".txt")
                    {
                        //加下判断
                        if (myAPI.IsFileInUse(strs[i]) == true)
                        {
                            string ss = strs[i].Replace("\\", "/");
                            MessageBox.Show("文件 " + ss.Substring(ss.LastIndexOf("/") + 1) + " 已被打开，请先关闭文件再次添加！");
                            return;
                        }
                        listView1.Items.Add(strs[i]);
                        int count = listView1.Items.Count - 1;
                        listView1.Items[count].SubItems.Add(type);
                        listView1.Items[count].SubItems.Add(Convertor.getDocPageCount(strs[i]).ToString());
                        listView1.Items[count].SubItems.Add("未转化");
                    }
                }
            }
        }
        //开始转换按钮
        private void btnStartCvt_Click(object sender, EventArgs e)
        {
            if ((int)toFile < 1)
            {
                MessageBox.Show("请选择转换目标文件类型");
                return;
            }
            if (listView1.Items.Count < 1)
            {
                MessageBox.Show("还没有导入文件,请导入文件");
                return;
            }
            if (string.IsNullOrEmpty(strOutputDir))
            {
                MessageBox.Show("还没有选择输出文件夹,请选择输出文件位置");
                return;
            }
            else
            {
                //两个事件可以共用输入文件
                List<string> strInputFiles = new List<string>();
                for (int i = 0; i < listView1.Items.Count; i++)
                {
                    if (i >= 3 && myHelper.LoginGuest == true)
                    {
                        {
                            MessageBox.Show("试用账号每次仅能转换3个以内的文件，请重新导入文件");
                            return;
                        }
                    }

                    FileInfo fi = new FileInfo(listView1.Items[i].SubItems[0].Text);
                    if (fi.Length >= 10240000 && myHelper.LoginGuest == true)
                    {
                        MessageBox.Show("试用账号转换文件大小为10M以内，请重新导入文件");
                        return;
                    }

                    strInputFiles.Add(listView1.Items[i].SubItems[0].Text);
                    if (myAPI.IsFileInUse(listView1.Items[i].SubItems[0].Text) == true)
                    {
                        string s = listView1.Items[i].SubItems[0].Text.Replace("\\", "/");
                        MessageBox.Show("文件 " + s.Substring(s.LastIndexOf("/") + 1) + " 已被打开，请先关闭文件再开始转换！");
                        return;
                    }
                }
                switch (toFile)
                {
                    case fileType.Word:
                        allConvertToWord(strInputFiles);
                        break;
                    case fileType.Pdf:
                        allConvertToPdf(strInputFiles);
                        break;
                    case fileType.xls:
                        allConvertToXls(strInputFiles);
                        break;
                    case fileType.Txt:
                        allConvertToTxt(strInputFiles);
                        break;
                    case fileType.Html:
                        allConvertToHtml(strInputFiles);
                        break;
                    case fileType.ppt:
                        allConvertToPpt(strInputFiles);
                        break;
                    case fileType.IMG:
                        allConvertToImg(strInputFiles);
                        break;
                    case fileType.Combine:
                        //需要切换线程

                        this.combineFiles = strInputFiles;
                        this.myLv = listView1;
                        Thread thComb = new Thread(allCombine);
                        thComb.Start();
                        break;
                    case fileType.Split:
                        allSplit(strInputFiles, splitCount);
                        break;
                    case fileType.OCR:
                        myAPI.CheckOCR();
                        myHelper.OCRPath = Environment.GetEnvironmentVariable("TESSDATA_PREFIX");
                        if (string.IsNullOrEmpty(myHelper.OCRPath))
                        {
                            Process.Start("tesseract-ocr-setup-4.00.00dev.exe");

                            MessageBox.Show("请按照提示安装并选择安装简体中文语言包，并在完成安装后请重启机器完成文件更新。", "系统中缺少OCR相关组件", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            
                        }
                        else
                        {
                            this.myLv = listView1;
                            doOCR(this.listView1);
                        }

                        break;
                }
                myConvertor.clearTempDir();
            }
        }

        //选择保存目录
        private void btnSelectDir_Click(object sender, EventArgs e)
        {

            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "选择所有文件存放目录";
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                strOutputDir = fbd.SelectedPath;
                tbOutPut.Text = strOutputDir;
            }
        }
        //导入文件按钮
        private void btnInpuFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "请选择文件";
            dlg.Filter = "Word文件|*.docx;*.doc|Excel文件|*.xlsx;*xls|PPT文件|*.pptx;*.ppt|HTML文件|*.html;*.htm|PDF文件|*.pdf|TXT文件|*.txt|图像文件|*.jpg";
            dlg.CheckPathExists = true;
            dlg.CheckFileExists = true;
            dlg.RestoreDirectory = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (myAPI.IsFileInUse(dlg.FileName) == true)
                {
                    string ss = dlg.FileName.Replace("\\", "/");
                    MessageBox.Show("文件 " + ss.Substring(ss.LastIndexOf("/") + 1) + " 已被打开，请先关闭文件再次添加！");
                    return;
                }
                listView1.Items.Add(dlg.FileName);
                int count = listView1.Items.Count - 1;
                string type1 = Path.GetExtension(dlg.FileName);
                listView1.Items[count].SubItems.Add(type1);
                listView1.Items[count].SubItems.Add(Convertor.getDocPageCount(dlg.FileName).ToString());
                listView1.Items[count].SubItems.Add("未转化");
            }
        }
        //删除按钮
        private void btnDel_Click(object sender, EventArgs e)
        {
            int i = 0;
            if (listView1.SelectedItems.Count > 0)
            {
                i = listView1.SelectedItems[0].Index;
                listView1.Items[i].Remove();
            }
        }
        //清空按钮
        private void btnClear_Click(object sender, EventArgs e)
        {
            listView1.Items.Clear();
        }
        //删除菜单项
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i = 0;
            if (listView1.SelectedItems.Count > 0)
            {
                i = listView1.SelectedItems[0].Index;
                listView1.Items[i].Remove();
            }
        }
        //清空菜单项
        private void 清空ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listView1.Items.Clear();
        }
        #region "转换部分"
        //转换为Txt格式
        public void allConvertToTxt(List<string> strInputFiles)
        {
            for (int j = 0; j < strInputFiles.Count; j++)
            {
                String str = Path.GetFileName(strInputFiles[j]);
                if (str.LastIndexOf(".doc") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".txt";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.wordToTxt);
                    ttxt.Start();

                }
                else if (str.LastIndexOf(".docx") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".txt";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.wordToTxt);
                    ttxt.Start();

                }
                else if (str.LastIndexOf(".pdf") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".txt";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.pdfToTxt);
                    ttxt.Start();
                }
                //添加html
                else if (str.LastIndexOf(".htm") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".txt";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.HtmlToTxt);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".html") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".txt";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.HtmlToTxt);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".xls") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".txt";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.xlsToTxt);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".xlsx") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".txt";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.xlsToTxt);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".pptx") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".txt";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.pptToTxt);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".ppt") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".txt";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.pptToTxt);
                    ttxt.Start();
                }
            }
            GC.Collect();

        }
        //转换为Excel
        public void allConvertToXls(List<string> strInputFiles)
        {

            for (int j = 0; j < strInputFiles.Count; j++)
            {
                String str = Path.GetFileName(strInputFiles[j]);
                if (str.LastIndexOf(".doc") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".xls";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.wordToXls);
                    ttxt.Start();

                }
                else if (str.LastIndexOf(".docx") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".xls";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.wordToXls);
                    ttxt.Start();

                }
                else if (str.LastIndexOf(".pdf") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".xls";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.pdfToXls);
                    ttxt.Start();
                }
                //添加时转化为html
                else if (str.LastIndexOf(".htm") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".xls";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.HtmlToXls);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".html") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".xls";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.HtmlToXls);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".txt") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".xls";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.TxtToXls);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".pptx") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".xls";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.pptToXls);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".ppt") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".xls";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.pptToXls);
                    ttxt.Start();
                }
            }

            GC.Collect();

        }
        //转换为pdf
        public void allConvertToPdf(List<string> strInputFiles)
        {

            for (int j = 0; j < strInputFiles.Count; j++)
            {
                String str = Path.GetFileName(strInputFiles[j]);
                if (str.LastIndexOf(".doc") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".pdf";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.wordToPdf);
                    ttxt.Start();

                }
                else if (str.LastIndexOf(".docx") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".pdf";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.wordToPdf);
                    ttxt.Start();

                }
                else if (str.LastIndexOf(".xls") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".pdf";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.xlsToPdf);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".xlsx") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".pdf";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.xlsToPdf);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".htm") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".pdf";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.HtmlToPdf);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".html") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".pdf";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.HtmlToPdf);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".txt") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".pdf";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.TxtToPdf);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".pptx") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".pdf";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.pptTopdf);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".ppt") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".pdf";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.pptTopdf);
                    ttxt.Start();
                }
            }
            GC.Collect();

        }
        public void allConvertToWord(List<string> strInputFiles)
        {

            for (int j = 0; j < strInputFiles.Count; j++)
            {
                String str = Path.GetFileName(strInputFiles[j]);
                if (str.LastIndexOf(".pdf") != -1 | str.LastIndexOf(".PDF") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".doc";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.pdfToWord);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".xls") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".doc";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.xlsToWord);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".xlsx") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".doc";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.xlsToWord);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".htm") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".doc";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.HtmlToWord);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".html") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".doc";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.HtmlToWord);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".txt") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".doc";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.txtToWord);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".pptx") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".doc";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.pptToWord);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".ppt") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".doc";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.pptToWord);
                    ttxt.Start();
                }
            }
            GC.Collect();

        }

        public void allConvertToPpt(List<string> strInputFiles)
        {
            for (int j = 0; j < strInputFiles.Count; j++)
            {
                String str = Path.GetFileName(strInputFiles[j]);
                if (str.LastIndexOf(".pdf") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".ppt";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.pdfToPpt);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".xls") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".ppt";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.xlsToPpt);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".xlsx") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".ppt";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.xlsToPpt);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".doc") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".ppt";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.wordToPpt);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".docx") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".ppt";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.wordToPpt);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".htm") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".ppt";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.HtmlToPpt);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".html") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".ppt";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.HtmlToPpt);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".txt") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".ppt";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.txtToPpt);
                    ttxt.Start();
                }

            }
            GC.Collect();
        }
        //html
        public void allConvertToHtml(List<string> strInputFiles)
        {

            for (int j = 0; j < strInputFiles.Count; j++)
            {
                String str = Path.GetFileName(strInputFiles[j]);
                if (str.LastIndexOf(".pdf") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".html";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.pdfToHtml);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".xls") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".html";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.xlsToHtml);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".xlsx") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".html";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.xlsToHtml);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".doc") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".html";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.wordToHtml);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".docx") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".html";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.wordToHtml);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".txt") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".html";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();

                    Task ttxt = new Task(myConvertor3.TxtToHtml);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".pptx") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".html";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();

                    Task ttxt = new Task(myConvertor3.pptToHtml);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".ppt") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(str) + ".html";
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.pptToHtml);
                    ttxt.Start();
                }
            }

            GC.Collect();

        }
        public void allConvertToImg(List<string> strInputFiles)
        {
            for (int j = 0; j < strInputFiles.Count; j++)
            {
                String str = Path.GetFileName(strInputFiles[j]);
                if (str.LastIndexOf(".pdf") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.OutPutDir = strOutputDir;
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.pdfToImg);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".doc") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.OutPutDir = strOutputDir;
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.WordToImg);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".docx") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.OutPutDir = strOutputDir;
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.WordToImg);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".ppt") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.OutPutDir = strOutputDir;
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.pptToImg);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".pptx") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.OutPutDir = strOutputDir;
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.pptToImg);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".xls") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.OutPutDir = strOutputDir;
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.xlsToImg);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".xlsx") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.OutPutDir = strOutputDir;
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.xlsToImg);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".ppt") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.OutPutDir = strOutputDir;
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.pptToImg);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".pptx") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.OutPutDir = strOutputDir;
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.pptToImg);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".htm") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.OutPutDir = strOutputDir;
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.htmlToImg);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".html") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.OutPutDir = strOutputDir;
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.htmlToImg);
                    ttxt.Start();
                }
                else if (str.LastIndexOf(".txt") != -1)
                {
                    Convertor myConvertor3 = new Convertor();
                    myConvertor3.sourceFile = strInputFiles[j];
                    myConvertor3.OutPutDir = strOutputDir;
                    myConvertor3.listView = listView1;
                    myConvertor3.myLVCount = j;
                    myConvertor3.setLic();
                    Task ttxt = new Task(myConvertor3.txtToImg);
                    ttxt.Start();
                }
            }

        }
        #endregion
        #region "多线程间接访问控件参数"
        private List<string> combineFiles;
        private int lvCount;
        private ListView myLv;
        public int myLVCount
        {
            get { return lvCount; }
            set { lvCount = value; }
        }
        public delegate void delSetStateCVTing(ListView lv, int count);
        public delegate void delSetStateFinish(ListView lv, int count);
        public ListView listView
        {
            set { myLv = value; }
            get { return myLv; }
        }
        public void setCVTing()
        {
            delSetStateCVTing cb = new delSetStateCVTing(setLVCVTing);
            if (myLv.InvokeRequired)
            {
                myLv.Invoke(cb, new object[] { myLv, myLVCount });
                return;
            }
            myLv.Items[myLVCount].SubItems[3].Text = "转换中";
        }
        public void setFinish()
        {
            delSetStateFinish cb = new delSetStateFinish(setLVFinish);
            if (myLv.InvokeRequired)
            {
                myLv.Invoke(cb, new object[] { myLv, myLVCount });
                return;
            }
            myLv.Items[myLVCount].SubItems[3].Text = "已完成";
        }
        #endregion
        //判断所有文件类型是不是相同
        public bool CVTFileAllSame(List<string> strFiles)
        {
            string str;
            if (strFiles.Count > 1)
            {
                str = strFiles[0];
            }
            else
            {
                return false;
            }
            bool b = false;
            for (int i = 1; i < strFiles.Count; i++)
            {
                if (str == strFiles[i])
                {
                    b = true;
                }
                else
                {
                    b = false;
                }
            }
            return b;
        }
        #region "合并部分"
        //合并部分
        public void allCombine()
        {
            List<string> strFiles = this.combineFiles;
            myConvertor.setLic();
            myConvertor.listView = listView1;
            
            Random rd = new Random();
            List<string> pdfs = new List<string>();
            List<string> words = new List<string>();
            List<string> excels = new List<string>();
            List<string> ppts = new List<string>();
            List<string> htmls = new List<string>();
            List<string> txts = new List<string>();


            switch (combineType)
            {
                case combineFileType.html:
                    for (int i = 0; i < strFiles.Count; i++)
                    {
                        myLVCount = i;
                        setCVTing();
                        string exs = Path.GetExtension(strFiles[i]);
                        if (exs == ".pdf" || exs == ".PDF")
                        {
                            string htmlname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".html";
                            myConvertor.pdfToHtml(strFiles[i], htmlname);
                            htmls.Add(htmlname);
                        }
                        else if (exs == ".doc" || exs == ".docx")
                        {
                            string htmlname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".html";
                            myConvertor.wordToHtml(strFiles[i], htmlname);
                            htmls.Add(htmlname);
                        }
                        else if (exs == ".xls" || exs == ".xlsx")
                        {
                            string htmlname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".html";
                            myConvertor.xlsToHtml(strFiles[i], htmlname);
                            htmls.Add(htmlname);
                        }
                        else if (exs == ".ppt" || exs == ".pptx")
                        {
                            string htmlname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".html";
                            myConvertor.pptToHtml(strFiles[i], htmlname);
                            htmls.Add(htmlname);
                        }
                        else if (exs == ".txt" || exs == ".TXT")
                        {
                            string htmlname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".html";
                            myConvertor.TxtToHtml(strFiles[i], htmlname);
                            htmls.Add(htmlname);
                        }
                        else if (exs == ".htm" || exs == ".html")
                        {
                            htmls.Add(strFiles[i]);
                        }
                    }
                    break;
                case combineFileType.pdf:
                    for (int i = 0; i < strFiles.Count; i++)
                    {
                        myLVCount = i;
                        setCVTing();
                        string exs = Path.GetExtension(strFiles[i]);
                        if (exs == ".htm" || exs == ".html")
                        {
                            string pdfname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".pdf";
                            myConvertor.HtmlToPdf(strFiles[i], pdfname);
                            pdfs.Add(pdfname);
                        }
                        else if (exs == ".doc" || exs == ".docx")
                        {
                            string pdfname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".pdf";
                            myConvertor.wordToPdf(strFiles[i], pdfname);
                            pdfs.Add(pdfname);
                        }
                        else if (exs == ".xls" || exs == ".xlsx")
                        {
                            string pdfname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".pdf";
                            myConvertor.xlsToPdf(strFiles[i], pdfname);
                            pdfs.Add(pdfname);
                        }
                        else if (exs == ".ppt" || exs == ".pptx")
                        {
                            string pdfname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".pdf";
                            myConvertor.pptTopdf(strFiles[i], pdfname);
                            pdfs.Add(pdfname);
                        }
                        else if (exs == ".txt" || exs == ".TXT")
                        {
                            string pdfname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".pdf";
                            myConvertor.TxtToPdf(strFiles[i], pdfname);
                            pdfs.Add(pdfname);
                        }
                        else if (exs == ".pdf" || exs == ".PDF")
                        {
                            pdfs.Add(strFiles[i]);
                        }
                    }
                    break;
                case combineFileType.ppt:
                    for (int i = 0; i < strFiles.Count; i++)
                    {
                        myLVCount = i;
                        setCVTing();
                        string exs = Path.GetExtension(strFiles[i]);
                        if (exs == ".htm" || exs == ".html")
                        {
                            string pptname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".ppt";
                            myConvertor.HtmlToPpt(strFiles[i], pptname);
                            ppts.Add(pptname);
                        }
                        else if (exs == ".doc" || exs == ".docx")
                        {
                            string pptname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".ppt";
                            myConvertor.wordToPpt(strFiles[i], pptname);
                            ppts.Add(pptname);
                        }
                        else if (exs == ".xls" || exs == ".xlsx")
                        {
                            string pptname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".ppt";
                            myConvertor.xlsToPpt(strFiles[i], pptname);
                            ppts.Add(pptname);
                        }
                        else if (exs == ".ppt" || exs == ".pptx")
                        {
                            ppts.Add(strFiles[i]);
                        }
                        else if (exs == ".txt" || exs == ".TXT")
                        {
                            string pptname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".ppt";
                            myConvertor.txtToPpt(strFiles[i], pptname);
                            ppts.Add(pptname);
                        }
                        else if (exs == ".pdf" || exs == ".PDF")
                        {
                            string pptname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".ppt";
                            myConvertor.pdfToPpt(strFiles[i], pptname);
                            //转换
                            ppts.Add(pptname);
                        }
                    }
                    break;
                case combineFileType.txt:
                    for (int i = 0; i < strFiles.Count; i++)
                    {
                        myLVCount = i;
                        setCVTing();
                        string exs = Path.GetExtension(strFiles[i]);
                        if (exs == ".htm" || exs == ".html")
                        {
                            string txtname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".txt";
                            myConvertor.HtmlToTxt(strFiles[i], txtname);
                            txts.Add(txtname);
                        }
                        else if (exs == ".doc" || exs == ".docx")
                        {
                            string txtname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".txt";
                            myConvertor.wordToTxt(strFiles[i], txtname);
                            txts.Add(txtname);
                        }
                        else if (exs == ".xls" || exs == ".xlsx")
                        {
                            string txtname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".txt";
                            myConvertor.xlsToTxt(strFiles[i], txtname);
                            txts.Add(txtname);
                        }
                        else if (exs == ".ppt" || exs == ".pptx")
                        {
                            string txtname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".txt";
                            myConvertor.pptToTxt(strFiles[i], txtname);
                            txts.Add(txtname);
                        }
                        else if (exs == ".txt" || exs == ".TXT")
                        {
                            txts.Add(strFiles[i]);
                        }
                        else if (exs == ".pdf" || exs == ".PDF")
                        {
                            string txtname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".txt";
                            myConvertor.pdfToTxt(strFiles[i], txtname);
                            txts.Add(txtname);
                        }
                    }
                    break;
                case combineFileType.word:
                    for (int i = 0; i < strFiles.Count; i++)
                    {
                        myLVCount = i;
                        setCVTing();
                        string exs = Path.GetExtension(strFiles[i]);
                        if (exs == ".htm" || exs == ".html")
                        {
                            string docname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".doc";
                            myConvertor.HtmlToWord(strFiles[i], docname);
                            words.Add(docname);
                        }
                        else if (exs == ".doc" || exs == ".docx")
                        {
                            words.Add(strFiles[i]);
                        }
                        else if (exs == ".xls" || exs == ".xlsx")
                        {
                            string docname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".doc";
                            myConvertor.xlsToWord(strFiles[i], docname);
                            words.Add(docname);
                        }
                        else if (exs == ".ppt" || exs == ".pptx")
                        {
                            string docname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".doc";
                            myConvertor.pptToWord(strFiles[i], docname);
                            words.Add(docname);
                        }
                        else if (exs == ".txt" || exs == ".TXT")
                        {
                            string docname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".doc";
                            myConvertor.txtToWord(strFiles[i], docname);
                            words.Add(docname);
                        }
                        else if (exs == ".pdf" || exs == ".PDF")
                        {
                            string docname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".doc";
                            myConvertor.pdfToWord(strFiles[i], docname);
                            words.Add(docname);
                        }
                    }
                    break;
                case combineFileType.xls:
                    for (int i = 0; i < strFiles.Count; i++)
                    {
                        myLVCount = i;
                        setCVTing();
                        string exs = Path.GetExtension(strFiles[i]);
                        if (exs == ".htm" || exs == ".html")
                        {
                            string xlsname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".xls";
                            myConvertor.HtmlToXls(strFiles[i], xlsname);
                            excels.Add(xlsname);
                        }
                        else if (exs == ".doc" || exs == ".docx")
                        {
                            string xlsname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".xls";
                            myConvertor.wordToXls(strFiles[i], xlsname);
                            excels.Add(xlsname);
                        }
                        else if (exs == ".xls" || exs == ".xlsx")
                        {
                            excels.Add(strFiles[i]);
                        }
                        else if (exs == ".ppt" || exs == ".pptx")
                        {
                            string xlsname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".xls";
                            myConvertor.pptToXls(strFiles[i], xlsname);
                            excels.Add(xlsname);
                        }
                        else if (exs == ".txt" || exs == ".TXT")
                        {
                            string xlsname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".xls";
                            myConvertor.TxtToXls(strFiles[i], xlsname);
                            excels.Add(xlsname);
                        }
                        else if (exs == ".pdf" || exs == ".PDF")
                        {
                            string xlsname = Application.StartupPath + "\\temp\\" + rd.Next().ToString() + ".xls";
                            myConvertor.pdfToXls(strFiles[i], xlsname);
                            excels.Add(xlsname);
                        }
                    }
                    break;
            }


            if (pdfs.Count > 1)
            {

                for (int i = 1; i < pdfs.Count; i++)
                {
                    myLVCount = i;
                    setFinish();
                    if (i == pdfs.Count - 1)
                    {
                        myConvertor.combinePdf(pdfs[0], pdfs[i], strOutputDir, "合并pdf.pdf");
                    }
                    else
                    {
                        myConvertor.combinePdf(pdfs[0], pdfs[i], Application.StartupPath + "\\temp", "合并pdf" + i + ".pdf");
                        pdfs[0] = Application.StartupPath + "\\temp\\合并pdf" + i + ".pdf";
                    }

                }
                myConvertor.clearTempDir();

            }
            if (words.Count > 1)
            {
                for (int i = 1; i < words.Count; i++)
                {
                    myLVCount = i;
                    setFinish();
                    if (i < words.Count - 1)
                    {
                        myConvertor.combineWord(words[0], words[i], Application.StartupPath + "\\temp", "合并word" + i + ".doc");
                        words[0] = Application.StartupPath + "\\temp\\合并word" + i + ".doc";
                    }
                    else
                    {
                        myConvertor.combineWord(words[0], words[i], strOutputDir, "合并word.doc");
                    }
                }
                myConvertor.clearTempDir();
            }
            if (excels.Count > 1)
            {
                for (int i = 1; i < excels.Count; i++)
                {
                    myLVCount = i;
                    setFinish();
                    if (i == excels.Count - 1)
                    {
                        myConvertor.combineXls(excels[0], excels[i], strOutputDir, "合并xls.xls");
                    }
                    else
                    {
                        myConvertor.combineXls(excels[0], excels[i], Application.StartupPath + "\\temp", "合并xls" + i + ".xls");
                        excels[0] = Application.StartupPath + "\\temp\\合并xls" + i + ".xls";
                    }

                }
                myConvertor.clearTempDir();
            }
            if (ppts.Count > 1)
            {
                for (int i = 1; i < ppts.Count; i++)
                {
                    myLVCount = i;
                    setFinish();
                    if (i == ppts.Count - 1)
                    {
                        myConvertor.combinePPT(ppts[0], ppts[i], strOutputDir, "合并ppt.ppt");
                    }
                    else
                    {
                        myConvertor.combinePPT(ppts[0], ppts[i], Application.StartupPath + "\\temp", "合并ppt" + i + ".ppt");
                        ppts[0] = Application.StartupPath + "\\temp\\合并ppt" + i + ".ppt";
                    }
                }
                myConvertor.clearTempDir();
            }
            if (htmls.Count > 1)
            {
                for (int i = 1; i < htmls.Count; i++)
                {
                    myLVCount = i;
                    setFinish();
                    if (i == htmls.Count - 1)
                    {
                        myConvertor.combineHTML(htmls[0], htmls[i], strOutputDir, "合并html.html");
                    }
                    else
                    {
                        myConvertor.combineHTML(htmls[0], htmls[i], Application.StartupPath + "\\temp", "合并html" + i + ".html");
                        htmls[0] = Application.StartupPath + "\\temp\\合并html" + i + ".html";
                    }

                }
                myConvertor.clearTempDir();
            }
            if (txts.Count > 1)
            {
                for (int i = 1; i < txts.Count; i++)
                {
                    myLVCount = i;
                    setFinish();
                    if (i == txts.Count - 1)
                    {
                        myConvertor.combineTxt(txts[0], txts[i], strOutputDir, "合并txt.txt");
                    }
                    else
                    {
                        myConvertor.combineTxt(txts[0], txts[i], Application.StartupPath + "\\temp", "合并txt" + i + ".txt");
                        txts[0] = Application.StartupPath + "\\temp\\合并txt" + i + ".txt";
                    }
                }
                myConvertor.clearTempDir();
            }
            if (pdfs.Count > 1 || words.Count > 1 || excels.Count > 1 || ppts.Count > 1 || htmls.Count > 1 || txts.Count > 1)
            {
                myLVCount = 0;
                setFinish();
            }
        }

        #endregion
        #region "分割"
        public void allSplit(List<string> strInputFiles, int splitsCount)
        {
            if (splitsCount < 1)
            {
                return;
            }
            myConvertor.setLic();

            for (int i = 0; i < strInputFiles.Count; i++)
            {
                string exs = Path.GetExtension(strInputFiles[i]);

                myConvertor.listView = listView1;
                myConvertor.myLVCount = i;
                switch (exs)
                {

                    case ".pdf":
                    case ".PDF":
                        if (sType == splitType.copy)
                            myConvertor.splitPdf(strInputFiles[i], strOutputDir, splitsCount);
                        else if (sType == splitType.pages)
                            myConvertor.splitPdfPages(strInputFiles[i], strOutputDir, splitCount);
                        else if (sType == splitType.volume)
                            myConvertor.splitPdfVolume(strInputFiles[i], strOutputDir, splitCount);
                        break;
                    case ".doc":
                    case ".docx":
                        if (sType == splitType.copy)
                            myConvertor.splitWord(strInputFiles[i], strOutputDir, splitsCount);
                        else if (sType == splitType.pages)
                            myConvertor.splitWordPages(strInputFiles[i], strOutputDir, splitCount);
                        else if (sType == splitType.volume)
                            myConvertor.splitWordVolume(strInputFiles[i], strOutputDir, splitCount);
                        break;

                    case ".ppt":
                    case ".pptx":
                    case ".xls":
                    case ".xlsx":
                    case ".html":
                    case ".htm":
                    case ".txt":
                        listView1.Items[i].SubItems[3].Text = "不转化";
                        break;
                }
            }
        }
        #endregion
        //转化选项的按钮
        private void BtnCvtOption_Click(object sender, EventArgs e)
        {
            rbSelectPanl1Empty();
            moveDirection = spliteMoveType.toOption;
            timerCtrMove.Start();
        }
        //转换格式按钮
        private void btnCvtFormat_Click(object sender, EventArgs e)
        {
            rbSelectPanl2Empty();
            moveDirection = spliteMoveType.toFormat;
            timerCtrMove.Start();
        }

        private void timerCtrMove_Tick(object sender, EventArgs e)
        {
            switch (moveDirection)
            {
                case spliteMoveType.toFormat:
                    if (splitContainer1.SplitterDistance < 300)
                    {
                        splitContainer1.SplitterDistance = splitContainer1.SplitterDistance + 14;
                    }
                    else
                    {
                        timerCtrMove.Stop();
                    }
                    break;
                case spliteMoveType.toOption:
                    if (splitContainer1.SplitterDistance > 15)
                    {
                        splitContainer1.SplitterDistance = splitContainer1.SplitterDistance - 14;
                    }
                    else
                    {
                        timerCtrMove.Stop();
                    }
                    break;
            }
        }

        #region "RadioBtton之间相互影响"
        public void rbSelectPanl1Empty()
        {
            switch (toFile)
            {

                case fileType.Html:
                    rbSelectHtml.Checked = false;
                    toFile = fileType.unselect;
                    break;
                case fileType.Pdf:
                    rbSelectPdf.Checked = false;
                    toFile = fileType.unselect;
                    break;
                case fileType.ppt:
                    rbSelectPpt.Checked = false;
                    toFile = fileType.unselect;
                    break;
                case fileType.Txt:
                    rbSelectTxt.Checked = false;
                    toFile = fileType.unselect;
                    break;
                case fileType.Word:
                    rbSelectWord.Checked = false;
                    toFile = fileType.unselect;
                    break;
                case fileType.IMG:
                    rbSelectImg.Checked = false;
                    toFile = fileType.unselect;
                    break;
                case fileType.xls:
                    rbSelectExcel.Checked = false;
                    toFile = fileType.unselect;
                    break;
                case fileType.OCR:
                    rbSelectOCR.Checked = false;
                    toFile = fileType.unselect;
                    break;
                case fileType.Combine:
                    rbCombine.Checked = false;
                    toFile = fileType.unselect;
                    break;
                case fileType.Split:
                    rbSplit.Checked = false;
                    toFile = fileType.unselect;
                    break;
            }
        }

        public void rbSelectPanl2Empty()
        {
            switch (toFile)
            {

                case fileType.OCR:
                    rbSelectOCR.Checked = false;
                    toFile = fileType.unselect;
                    break;
                case fileType.Combine:
                    rbCombine.Checked = false;
                    toFile = fileType.unselect;
                    break;
                case fileType.Split:
                    rbSplit.Checked = false;
                    toFile = fileType.unselect;
                    break;

            }
        }
        #endregion

        private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
            {
                return;
            }

            string sCvtState = listView1.SelectedItems[0].SubItems[2].Text;
            if (sCvtState == "已完成")
            {
                string Filename = Path.GetFileName(listView1.SelectedItems[0].ToString());
                string pdfLocation = tbOutPut + @"\" + Filename;
            }
        }

        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            asc.controlAutoSize(this);
        }

      

        private void 皮肤1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void 监听文件ToolStripMenuItem_Click(object sender, EventArgs e)
        { 
            FormServer myFormServer = new FormServer();
            myFormServer.Show();
        }
        #region "设置转换时进度情况"

        public void setLVFinish(ListView lv, int count)
        {
            lv.Items[count].SubItems[3].Text = "已完成";
        }

        public void setLVCVTing(ListView lv, int count)
        {
            lv.Items[count].SubItems[3].Text = "转换中";
        }

        #endregion

        //上移菜单项
        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i = 0;
            if (listView1.SelectedItems.Count > 0 && listView1.SelectedItems[0].Index > 0)
            {
                i = listView1.SelectedItems[0].Index;
                if (i > 0)
                {
                    ListViewItem item = (ListViewItem)listView1.Items[i].Clone();
                    listView1.Items[i].Remove();
                    listView1.Items.Insert(i - 1, item);
                }
            }
        }
        //下移菜单项
        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i = 0;
            if (listView1.SelectedItems.Count > 0)
            {
                i = listView1.SelectedItems[0].Index;
                if (i < listView1.Items.Count - 1)
                {
                    ListViewItem item = (ListViewItem)listView1.Items[i].Clone();
                    listView1.Items[i].Remove();
                    listView1.Items.Insert(i + 1, item);
                }
            }
        }

        public void doOCR(ListView lv)
        {
            if (string.IsNullOrEmpty(myHelper.OCRPath))
            {
               
                MessageBox.Show("请先完成OCR组件的安装！");
                return;
            }
            for (int i = 0; i < lv.Items.Count; i++)
            {
                string fromFile = lv.Items[i].SubItems[0].Text;

                string exs = Path.GetExtension(fromFile);
                if (exs == ".jpg" )
                {

                    Process p = new Process();
                    p.StartInfo.FileName = myHelper.OCRPath + "tesseract.exe";
                    p.StartInfo.UseShellExecute = false;
                    p.StartInfo.RedirectStandardInput = false;
                    p.StartInfo.RedirectStandardOutput = false;
                    p.StartInfo.RedirectStandardError = false;
                    p.StartInfo.CreateNoWindow = true;
                    if (!Directory.Exists(myHelper.OCRPath + "result"))
                    {
                        Directory.CreateDirectory(myHelper.OCRPath + "result");
                    }

                    string s = "\"" + fromFile + "\" " + "\"" + myHelper.OCRPath + "result\\" + "result\" -l chi_sim+eng";
                    p.StartInfo.Arguments = s;
                    p.Start();
                    p.Close();
                    string[] strs = Directory.GetFiles(myHelper.OCRPath + "result", "*.txt");
                    while (strs.Count() < 1)
                    {
                        Thread.Sleep(100);
                        strs = Directory.GetFiles(myHelper.OCRPath + "result", "*.txt");
                    }
                    bool is_true = true;
                    while (is_true)
                    {
                        Thread.Sleep(100);
                        is_true = myAPI.IsFileInUse(strs[0]);

                    }
                    string str = File.ReadAllText(strs[0]);
                    myLv.Items[i].SubItems[3].Text = "已完成";
                    FormOCR f = new FormOCR(str);
                    f.Show();

                    //删除txt

                    if (File.Exists(strs[0]))
                    {
                        File.Delete(strs[0]);
                    }

                }//end jpg
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void toolStripTextBox1_Click(object sender, EventArgs e)
        {
          
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            rbSelectWord.Checked = true; 
            foreach (ToolStripItem ctr in this.toolStrip1.Items)
            {
                if (ctr is ToolStripButton && ctr.Name == (sender as ToolStripButton).Name)
                {
                    ctr.BackColor = System.Drawing.Color.LightBlue;
                    (sender as ToolStripButton).CheckState = CheckState.Checked;
                }
                else if (ctr is ToolStripButton)
                {
                    ctr.BackColor = System.Drawing.Color.Transparent;
                    (sender as ToolStripButton).CheckState = CheckState.Unchecked;
                }
            }
           
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            rbSelectPdf.Checked = true;
            foreach (ToolStripItem ctr in this.toolStrip1.Items)
            {
                if (ctr is ToolStripButton && ctr.Name == (sender as ToolStripButton).Name)
                {
                    ctr.BackColor = System.Drawing.Color.LightBlue;
                    (sender as ToolStripButton).CheckState = CheckState.Checked;
                }
                else if (ctr is ToolStripButton)
                {
                    ctr.BackColor = System.Drawing.Color.Transparent;
                    (sender as ToolStripButton).CheckState = CheckState.Unchecked;
                }
            }
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            rbSelectExcel.Checked = true;

            foreach (ToolStripItem ctr in this.toolStrip1.Items)
            {
                if (ctr is ToolStripButton && ctr.Name == (sender as ToolStripButton).Name)
                {
                    ctr.BackColor = System.Drawing.Color.LightBlue;
                    (sender as ToolStripButton).CheckState = CheckState.Checked;
                }
                else if (ctr is ToolStripButton)
                {
                    ctr.BackColor = System.Drawing.Color.Transparent;
                    (sender as ToolStripButton).CheckState = CheckState.Unchecked;
                }
            }
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            rbSelectTxt.Checked = true;
            foreach (ToolStripItem ctr in this.toolStrip1.Items)
            {
                if (ctr is ToolStripButton && ctr.Name == (sender as ToolStripButton).Name)
                {
                    ctr.BackColor = System.Drawing.Color.LightBlue;
                    (sender as ToolStripButton).CheckState = CheckState.Checked;
                }
                else if (ctr is ToolStripButton)
                {
                    ctr.BackColor = System.Drawing.Color.Transparent;
                    (sender as ToolStripButton).CheckState = CheckState.Unchecked;
                }
            }
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            rbSelectHtml.Checked = true;
            foreach (ToolStripItem ctr in this.toolStrip1.Items)
            {
                if (ctr is ToolStripButton && ctr.Name == (sender as ToolStripButton).Name)
                {
                    ctr.BackColor = System.Drawing.Color.LightBlue;
                    (sender as ToolStripButton).CheckState = CheckState.Checked;
                }
                else if (ctr is ToolStripButton)
                {
                    ctr.BackColor = System.Drawing.Color.Transparent;
                    (sender as ToolStripButton).CheckState = CheckState.Unchecked;
                }
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            rbSelectPpt.Checked = true;
            foreach (ToolStripItem ctr in this.toolStrip1.Items)
            {
                if (ctr is ToolStripButton && ctr.Name == (sender as ToolStripButton).Name)
                {
                    ctr.BackColor = System.Drawing.Color.LightBlue;
                    (sender as ToolStripButton).CheckState = CheckState.Checked;
                }
                else if (ctr is ToolStripButton)
                {
                    ctr.BackColor = System.Drawing.Color.Transparent;
                    (sender as ToolStripButton).CheckState = CheckState.Unchecked;
                }
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            rbSelectImg.Checked = true;
            foreach (ToolStripItem ctr in this.toolStrip1.Items)
            {
                if (ctr is ToolStripButton && ctr.Name == (sender as ToolStripButton).Name)
                {
                    ctr.BackColor = System.Drawing.Color.LightBlue;
                    (sender as ToolStripButton).CheckState = CheckState.Checked;
                }
                else if (ctr is ToolStripButton)
                {
                    ctr.BackColor = System.Drawing.Color.Transparent;
                    (sender as ToolStripButton).CheckState = CheckState.Unchecked;
                }
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            rbSelectOCR.Checked = true;
            foreach (ToolStripItem ctr in this.toolStrip1.Items)
            {
                if (ctr is ToolStripButton && ctr.Name == (sender as ToolStripButton).Name)
                {
                    ctr.BackColor = System.Drawing.Color.LightBlue;
                    (sender as ToolStripButton).CheckState = CheckState.Checked;
                }
                else if (ctr is ToolStripButton)
                {
                    ctr.BackColor = System.Drawing.Color.Transparent;
                    (sender as ToolStripButton).CheckState = CheckState.Unchecked;
                }
            }
        }

        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {

            ReleaseCapture();
            //模拟鼠标按下事件
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }

        private void pTop_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            //模拟鼠标按下事件
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }

        private void btnAddFile_Click(object sender, EventArgs e)
        {
            btnInpuFile_Click(sender, e); 
             
        }

        private void btnAddFolder_Click(object sender, EventArgs e)
        {
            btnInputDir_Click(sender, e); 
        }

        private void btnDeleteFile_Click(object sender, EventArgs e)
        {
            btnDel_Click(sender, e); 
        }

        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            btnClear_Click(sender, e); 
        }

        private void btnBeginWork_Click(object sender, EventArgs e)
        {
            btnStartCvt_Click(sender, e); 
        }

        private void btnZip_Click(object sender, EventArgs e)
        {
            rbCombine.Checked = true; 
        }

        private void btnunZip_Click(object sender, EventArgs e)
        {
            rbSplit.Checked = true; 
        }

        private void contextMenuStrip2_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void btnServer_Click(object sender, EventArgs e)
        {
            LoginForm myLoginForm = new LoginForm();
            myLoginForm.ShowDialog();
        }

        private void tsbZip_Click(object sender, EventArgs e)
        {
            rbCombine.Checked = true; 
        }

        private void tsbUnZip_Click(object sender, EventArgs e)
        {
            rbSplit.Checked = true; 
        }

        private void pTop_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {

            EndTime = System.DateTime.Now;                //记录关闭时间
            TimeSpan span = EndTime - StartTime;
            if (span.TotalSeconds > 0)                    //如果已经启动了
            {
                if (myHelper.LoginPwd != "")
                {
                    string username = myHelper.LoginUser;
                    string password = myHelper.LoginPwd;
                    string app_mac = myHelper.LoginMac;
                    string app_code = myHelper.AppCode;
                    string result = "";
                    string sPostData = "user_email=" + username + "&user_password=" + password + "&app_mac=" + app_mac + "&app_code=" + app_code + "&second=" + Math.Round(span.TotalSeconds);
                    result = myAPI.PostWebRequest(myHelper.LoginPath, sPostData);
                    if (result.IndexOf("back") > -1)
                    {
                        JsonData jd = JsonMapper.ToObject(result);
                        string back = myAPI.Base64.DecodeBase64(jd["back"].ToString());
                        JsonData jdback = JsonMapper.ToObject(back);
                        string back_result = jdback["result"].ToString();
                        if (back_result == "1")
                        {
                            string back_data = jdback["data"].ToString();
                            return;
                        }
                        else
                        {
                            string back_message = jdback["data"].ToString();
                        }
                    }
                }
            }
        }//end FormClsing
    }

}
