/*
 * Converts lists of office documents to another format by building one Convertor per input file
 * and running its conversion on a thread-pool task. It also holds static helpers for HTTP
 * requests, ping, resumable download, QR codes, Unix time, registry lookup of the OCR install, MAC
 * and IP lookup, free-port search, file sending, logging and Base64. ConverterServer is the
 * single-file entry point: it stores the output folder, wraps the one input in a list and picks a
 * batch method from the parsed target format. Each batch method reads strOutputDir and listView1
 * from the instance, picks a Convertor method by a substring test on the file name, and returns as
 * soon as its tasks have started. The static helpers share no state with the batch methods, though
 * CheckOCR and GetMac write fields of myHelper.
 */
using Aspose.Cells;
using Aspose.Pdf.Devices;
using Aspose.Slides;
using Aspose.Words;
using LitJson;
using System;
using System.Collections.Generic;



using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using ThoughtWorks.QRCode.Codec;



namespace Converter
{
    /// <summary>
    /// Instance fields carry one conversion job's settings. strOutputDir must be set before any
    /// batch method is called; ConverterServer does this, and the batch methods themselves never
    /// do.
    /// </summary>
    class myAPI
    {
        /// <summary>
        /// A single ListView is shared by every Convertor this instance creates. Each Convertor
        /// also gets its position in the input list through myLVCount, so concurrent tasks refer to
        /// the same control with different indexes.
        /// </summary>
        ListView listView1 = new ListView();
        string strtransID;
        /// <summary>
        /// Output folder for all batch methods. A target path is this value, a backslash, the
        /// input's base name and the new extension. If the field is still null, string
        /// concatenation treats it as empty, so the path begins with the backslash.
        /// </summary>
        string strOutputDir;
        string strInputDir;
        Convertor myConvertor;
        List<string> combineFiles;


        #region 服务器工作程序
        /// <summary>
        /// 专门给服务器添加的功能
        /// </summary>
        /// <param name="fromFilename">待转换的文件</param>
        /// <param name="toFilename">输出文档</param>
        /// <param name="convertTo">输出格式</param>
        /// <param name="transferID">传输ID。便于结果查询</param>
        public void ConverterServer(string fromFilename, string toFilename, string convertTo, string transferID)
        {
            // Enum.Parse matches member names case-sensitively, so convertTo must be spelled as in
            // fileType, for example "Pdf" or "xls". A numeric string such as "3" also parses, to
            // Pdf. An unknown name throws ArgumentException before any field has been changed.
            fileType to = (fileType)Enum.Parse(typeof(fileType), convertTo);
            List<String> fromFiles = new List<string>();

            // toFilename is used as a directory, not as a file name: every batch method appends a
            // backslash and a name of its own to it.
            strOutputDir = toFilename;


            // The single input is wrapped in a list so the same batch methods serve both this
            // server path and multi-file callers. Its index, and so its myLVCount, is always 0.
            fromFiles.Add(fromFilename);

            strtransID = transferID;

            // Dispatch on the parsed format. The method returns once the chosen batch method has
            // started its task, not when the output exists, so a caller that needs the result must
            // wait for it elsewhere.
            switch (to)
            {
                case fileType.Word:
                    this.allConvertToWord(fromFiles);
                    break;
                case fileType.Pdf:
                    this.allConvertToPdf(fromFiles);
                    break;
                case fileType.xls:
                    this.allConvertToXls(fromFiles);
                    break;
                case fileType.Txt:
                    allConvertToTxt(fromFiles);
                    break;
                case fileType.Html:
                    this.allConvertToHtml(fromFiles);
                    break;
                case fileType.ppt:
                    this.allConvertToPpt(fromFiles);
                    break;
                case fileType.IMG:
                    this.allConvertToImg(fromFiles);
                    break;
                // unselect, OCR, Combine and Split land here, as does any number outside the enum
                // that Enum.Parse accepted. Nothing is converted or reported for them.
                default:
                    break;

            }
        }

        #endregion

        #region 所有类型转换为TXT

        /// <summary>
        /// 全部文件转换为Txt
        /// </summary>
        /// <param name="strInputFiles">待转换文件名称</param>
        public void allConvertToTxt(List<string> strInputFiles)
        {
            // Each file is handled on its own: a Convertor is built, filled in and its conversion
            // started on a new Task before the loop moves on. The tasks for all files therefore
            // run concurrently and finish in no fixed order.
            for (int i = 0; i < strInputFiles.Count; i++)
            {
                // Only the file-name part is tested below, so a folder in the path whose name
                // looks like "x.doc" has no effect on the branch chosen.
                string strInputFilename = System.IO.Path.GetFileName(strInputFiles[i]);

                // The extension test is a case-sensitive substring search anywhere in the name.
                // Branches are tried top to bottom and the first match wins. Example:
                // "report.pdf.bak" contains ".pdf", so it goes to pdfToTxt, and its target is
                // "report.pdf.txt" because GetFileNameWithoutExtension strips only ".bak". A name
                // matching none of the tests, such as "a.rtf" or "A.DOC", starts no task and
                // reports nothing.
                if (strInputFilename.LastIndexOf(".doc") != -1)
                {

                    // A fresh Convertor per file keeps source, target and index separate for each
                    // task. Reusing one instance across iterations would let later assignments
                    // overwrite values that an earlier, still-running task reads.
                    Convertor convertorToTxt = new Convertor();
                    convertorToTxt.sourceFile = strInputFiles[i];
                    // Two inputs with the same base name get the same target path, because only
                    // the output folder and the base name go into it. Examples are a.doc and
                    // a.pdf, or the same name in two different folders.
                    convertorToTxt.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".txt";
                    convertorToTxt.listView = listView1;
                    convertorToTxt.myLVCount = i;
                    // setLic is called on each instance before its task is created, so whatever it
                    // prepares is in place when the conversion delegate runs.
                    convertorToTxt.setLic();
                    // The delegate is bound to this instance's wordToTxt, so the task works on the
                    // fields just set. new Task plus Start queues it on the default scheduler, and
                    // the loop does not wait for it.
                    Task t = new Task(new Action(convertorToTxt.wordToTxt));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".docx") != -1)
                {
                    Convertor convertorToTxt = new Convertor();
                    convertorToTxt.sourceFile = strInputFiles[i];
                    convertorToTxt.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".txt";
                    convertorToTxt.listView = listView1;
                    convertorToTxt.myLVCount = i;
                    convertorToTxt.setLic();
                    Task t = new Task(new Action(convertorToTxt.wordToTxt));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".pdf") != -1)
                {

                    Convertor convertorToTxt = new Convertor();
                    convertorToTxt.sourceFile = strInputFiles[i];
                    convertorToTxt.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".txt";
                    convertorToTxt.listView = listView1;
                    convertorToTxt.myLVCount = i;
                    convertorToTxt.setLic();
                    // PDF sources go to pdfToTxt. The target is built exactly as in the Word
                    // branches, so only the Convertor method differs between branches.
                    Task t = new Task(new Action(convertorToTxt.pdfToTxt));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".htm") != -1)
                {
                    Convertor convertorToTxt = new Convertor();
                    convertorToTxt.sourceFile = strInputFiles[i];
                    convertorToTxt.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".txt";
                    convertorToTxt.listView = listView1;
                    convertorToTxt.myLVCount = i;
                    convertorToTxt.setLic();
                    Task t = new Task(new Action(convertorToTxt.HtmlToTxt));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".html") != -1)
                {
                    Convertor convertorToTxt = new Convertor();
                    convertorToTxt.sourceFile = strInputFiles[i];
                    convertorToTxt.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".txt";
                    convertorToTxt.listView = listView1;
                    convertorToTxt.myLVCount = i;
                    convertorToTxt.setLic();
                    Task t = new Task(new Action(convertorToTxt.HtmlToTxt));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".xls") != -1)
                {

                    Convertor convertorToTxt = new Convertor();
                    convertorToTxt.sourceFile = strInputFiles[i];
                    convertorToTxt.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".txt";
                    convertorToTxt.listView = listView1;
                    convertorToTxt.myLVCount = i;
                    convertorToTxt.setLic();
                    // Spreadsheet names run xlsToTxt. Example: "sales.xlsx" contains ".xls", and
                    // its target becomes strOutputDir\sales.txt.
                    Task t = new Task(new Action(convertorToTxt.xlsToTxt));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".xlsx") != -1)
                {
                    Convertor convertorToTxt = new Convertor();
                    convertorToTxt.sourceFile = strInputFiles[i];
                    convertorToTxt.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".txt";
                    convertorToTxt.listView = listView1;
                    convertorToTxt.myLVCount = i;
                    convertorToTxt.setLic();
                    Task t = new Task(new Action(convertorToTxt.xlsToTxt));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".pptx") != -1)
                {
                    Convertor convertorToTxt = new Convertor();
                    convertorToTxt.sourceFile = strInputFiles[i];
                    convertorToTxt.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".txt";
                    convertorToTxt.listView = listView1;
                    convertorToTxt.myLVCount = i;
                    convertorToTxt.setLic();
                    // Presentation names run pptToTxt. Both presentation branches fill the same
                    // three fields and the same listView before starting the task.
                    Task t = new Task(new Action(convertorToTxt.pptToTxt));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".ppt") != -1)
                {
                    Convertor convertorToTxt = new Convertor();
                    convertorToTxt.sourceFile = strInputFiles[i];
                    // Example: "slides.ppt" gives the name "slides", so the target
                    // is strOutputDir\slides.txt.
                    convertorToTxt.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".txt";
                    convertorToTxt.listView = listView1;
                    convertorToTxt.myLVCount = i;
                    convertorToTxt.setLic();
                    Task t = new Task(new Action(convertorToTxt.pptToTxt));
                    t.Start();
                }

            }
            // GC.Collect runs right after the tasks are started, usually while they are still
            // working. It does not wait for the conversions, and it cannot reclaim the Convertor
            // objects, because the running tasks still reference them.
            GC.Collect();

        }

        #endregion

        #region 所有类型转换为XLS

        /// <summary>
        /// 全部文件转换为Xls
        /// </summary>
        /// <param name="strInputFiles">待转换文件名称</param>
        public void allConvertToXls(List<string> strInputFiles)
        {
            // Same per-file pattern as the Txt path, but with ".xls" targets. The tested inputs
            // are Word, PDF, HTML, text and PowerPoint names. Spreadsheet names are not among the
            // tests, so "book.xlsx" starts no task unless its name also contains another tested
            // substring.
            for (int i = 0; i < strInputFiles.Count; i++)
            {
                string strInputFilename = System.IO.Path.GetFileName(strInputFiles[i]);

                if (strInputFilename.LastIndexOf(".doc") != -1)
                {

                    Convertor convertorToxls = new Convertor();
                    convertorToxls.sourceFile = strInputFiles[i];
                    // Example: "C:\in\memo.doc" with strOutputDir "D:\out" becomes
                    // "D:\out\memo.xls". The input's own folder is dropped from the target.
                    convertorToxls.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".xls";
                    convertorToxls.listView = listView1;
                    convertorToxls.myLVCount = i;
                    convertorToxls.setLic();
                    Task t = new Task(new Action(convertorToxls.wordToXls));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".docx") != -1)
                {
                    Convertor convertorToxls = new Convertor();
                    convertorToxls.sourceFile = strInputFiles[i];
                    convertorToxls.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".xls";
                    convertorToxls.listView = listView1;
                    convertorToxls.myLVCount = i;
                    convertorToxls.setLic();
                    Task t = new Task(new Action(convertorToxls.wordToXls));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".pdf") != -1)
                {

                    Convertor convertorToxls = new Convertor();
                    convertorToxls.sourceFile = strInputFiles[i];
                    convertorToxls.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".xls";
                    convertorToxls.listView = listView1;
                    convertorToxls.myLVCount = i;
                    convertorToxls.setLic();
                    // PDF sources run pdfToXls with the same source, target and index fields the
                    // other branches set.
                    Task t = new Task(new Action(convertorToxls.pdfToXls));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".htm") != -1)
                {
                    Convertor convertorToxls = new Convertor();
                    convertorToxls.sourceFile = strInputFiles[i];
                    convertorToxls.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".xls";
                    convertorToxls.listView = listView1;
                    convertorToxls.myLVCount = i;
                    convertorToxls.setLic();
                    // HTML sources run HtmlToXls. Example: "page.html" contains ".htm" and gets
                    // the target strOutputDir\page.xls.
                    Task t = new Task(new Action(convertorToxls.HtmlToXls));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".html") != -1)
                {
                    Convertor convertorToxls = new Convertor();
                    convertorToxls.sourceFile = strInputFiles[i];
                    convertorToxls.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".xls";
                    convertorToxls.listView = listView1;
                    convertorToxls.myLVCount = i;
                    convertorToxls.setLic();
                    Task t = new Task(new Action(convertorToxls.HtmlToXls));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".txt") != -1)
                {
                    Convertor convertorToxls = new Convertor();
                    convertorToxls.sourceFile = strInputFiles[i];
                    // Example: "data.txt" gives the name "data", so the target
                    // is strOutputDir\data.xls.
                    convertorToxls.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".xls";
                    convertorToxls.listView = listView1;
                    convertorToxls.myLVCount = i;
                    convertorToxls.setLic();
                    Task t = new Task(new Action(convertorToxls.TxtToXls));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".pptx") != -1)
                {
                    Convertor convertorToxls = new Convertor();
                    convertorToxls.sourceFile = strInputFiles[i];
                    convertorToxls.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".xls";
                    convertorToxls.listView = listView1;
                    convertorToxls.myLVCount = i;
                    convertorToxls.setLic();
                    // Presentation names run pptToXls. As everywhere in this method, the task is
                    // started and left running without a stored reference.
                    Task t = new Task(new Action(convertorToxls.pptToXls));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".ppt") != -1)
                {
                    Convertor convertorToxls = new Convertor();
                    convertorToxls.sourceFile = strInputFiles[i];
                    convertorToxls.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".xls";
                    convertorToxls.listView = listView1;
                    convertorToxls.myLVCount = i;
                    convertorToxls.setLic();
                    Task t = new Task(new Action(convertorToxls.pptToXls));
                    t.Start();
                }

            }
            // As in the other batch methods, this collection happens while the started tasks may
            // still be converting.
            GC.Collect();

        }

        #endregion

        #region 所有类型转换为PDF

        /// <summary>
        /// 全部文件转换为Pdf
        /// </summary>
        /// <param name="strInputFiles">待转换文件名称</param>
        public void allConvertToPdf(List<string> strInputFiles)
        {
            // Word, spreadsheet, HTML, text and presentation names each map to one Convertor
            // method. A name that contains only ".pdf" matches none of these tests and is skipped.
            for (int i = 0; i < strInputFiles.Count; i++)
            {
                string strInputFilename = System.IO.Path.GetFileName(strInputFiles[i]);
                // The first matching substring decides the method. Example: "q1.xls.txt" contains
                // ".xls", which is tested before ".txt", so it runs xlsToPdf even though its real
                // extension is ".txt". Its target is "q1.xls.pdf".
                if (strInputFilename.LastIndexOf(".doc") != -1)
                {
                    Convertor convertorToPdf = new Convertor();
                    convertorToPdf.sourceFile = strInputFiles[i];
                    convertorToPdf.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".pdf";
                    convertorToPdf.listView = listView1;
                    convertorToPdf.myLVCount = i;
                    convertorToPdf.setLic();
                    Task t = new Task(new Action(convertorToPdf.wordToPdf));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".docx") != -1)
                {
                    Convertor convertorToPdf = new Convertor();
                    convertorToPdf.sourceFile = strInputFiles[i];
                    convertorToPdf.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".pdf";
                    convertorToPdf.listView = listView1;
                    convertorToPdf.myLVCount = i;
                    convertorToPdf.setLic();
                    Task t = new Task(new Action(convertorToPdf.wordToPdf));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".xls") != -1)
                {
                    Convertor convertorToPdf = new Convertor();
                    convertorToPdf.sourceFile = strInputFiles[i];
                    convertorToPdf.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".pdf";
                    convertorToPdf.listView = listView1;
                    convertorToPdf.myLVCount = i;
                    convertorToPdf.setLic();
                    // Spreadsheet names run xlsToPdf, with the target built from the base name and
                    // ".pdf".
                    Task t = new Task(new Action(convertorToPdf.xlsToPdf));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".xlsx") != -1)
                {
                    Convertor convertorToPdf = new Convertor();
                    convertorToPdf.sourceFile = strInputFiles[i];
                    convertorToPdf.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".pdf";
                    convertorToPdf.listView = listView1;
                    convertorToPdf.myLVCount = i;
                    convertorToPdf.setLic();
                    Task t = new Task(new Action(convertorToPdf.xlsToPdf));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".htm") != -1)
                {
                    Convertor convertorToPdf = new Convertor();
                    convertorToPdf.sourceFile = strInputFiles[i];
                    convertorToPdf.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".pdf";
                    convertorToPdf.listView = listView1;
                    convertorToPdf.myLVCount = i;
                    convertorToPdf.setLic();
                    // HTML sources run HtmlToPdf. Example: "index.htm" gives the target
                    // strOutputDir\index.pdf.
                    Task t = new Task(new Action(convertorToPdf.HtmlToPdf));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".html") != -1)
                {
                    Convertor convertorToPdf = new Convertor();
                    convertorToPdf.sourceFile = strInputFiles[i];
                    convertorToPdf.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".pdf";
                    convertorToPdf.listView = listView1;
                    convertorToPdf.myLVCount = i;
                    convertorToPdf.setLic();
                    Task t = new Task(new Action(convertorToPdf.HtmlToPdf));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".txt") != -1)
                {
                    Convertor convertorToPdf = new Convertor();
                    convertorToPdf.sourceFile = strInputFiles[i];
                    // Example: "notes.txt" gives the name "notes", so the target
                    // is strOutputDir\notes.pdf.
                    convertorToPdf.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".pdf";
                    convertorToPdf.listView = listView1;
                    convertorToPdf.myLVCount = i;
                    convertorToPdf.setLic();
                    Task t = new Task(new Action(convertorToPdf.TxtToPdf));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".pptx") != -1)
                {
                    Convertor convertorToPdf = new Convertor();
                    convertorToPdf.sourceFile = strInputFiles[i];
                    convertorToPdf.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".pdf";
                    convertorToPdf.listView = listView1;
                    convertorToPdf.myLVCount = i;
                    convertorToPdf.setLic();
                    // Presentation names run pptTopdf, with the same field setup as the other
                    // branches.
                    Task t = new Task(new Action(convertorToPdf.pptTopdf));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".ppt") != -1)
                {
                    Convertor convertorToPdf = new Convertor();
                    convertorToPdf.sourceFile = strInputFiles[i];
                    convertorToPdf.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".pdf";
                    convertorToPdf.listView = listView1;
                    convertorToPdf.myLVCount = i;
                    convertorToPdf.setLic();
                    Task t = new Task(new Action(convertorToPdf.pptTopdf));
                    t.Start();
                }
            }
            // Collection runs before the PDF tasks have finished.
            GC.Collect();
        }

        #endregion

        #region 所有类型转为WORD

        /// <summary>
        /// 全部转为Word
        /// </summary>
        /// <param name="strInputFiles">输入的文件名</param>
        public void allConvertToWord(List<string> strInputFiles)
        {
            // Word is the only batch method whose PDF test also accepts upper-case ".PDF"; every
            // other test here and in the other batch methods is lower-case only. Word names
            // themselves are not among the tests, so a ".doc" or ".docx" input starts no task.
            for (int i = 0; i < strInputFiles.Count; i++)
            {
                string strInputFilename = System.IO.Path.GetFileName(strInputFiles[i]);

                // Either spelling selects pdfToWord. A mixed-case ".Pdf" matches neither and is
                // skipped unless the name holds another tested substring.
                if (strInputFilename.LastIndexOf(".pdf") != -1 || strInputFilename.LastIndexOf(".PDF") != -1)
                {
                    Convertor convertorToWord = new Convertor();
                    convertorToWord.sourceFile = strInputFiles[i];
                    // Example: "Scan.PDF" gives the name "Scan", so the target
                    // is strOutputDir\Scan.doc. Every branch in this method writes ".doc".
                    convertorToWord.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".doc";
                    convertorToWord.listView = listView1;
                    convertorToWord.myLVCount = i;
                    convertorToWord.setLic();
                    // Each task is started immediately and the loop keeps no reference to it. No
                    // code here observes its completion or any exception it throws.
                    Task t = new Task(new Action(convertorToWord.pdfToWord));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".xls") != -1)
                {
                    Convertor convertorToWord = new Convertor();
                    convertorToWord.sourceFile = strInputFiles[i];
                    convertorToWord.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".doc";
                    convertorToWord.listView = listView1;
                    convertorToWord.myLVCount = i;
                    convertorToWord.setLic();
                    // Spreadsheet names run xlsToWord. Example: "plan.xlsx" gives the target
                    // strOutputDir\plan.doc.
                    Task t = new Task(new Action(convertorToWord.xlsToWord));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".xlsx") != -1)
                {
                    Convertor convertorToWord = new Convertor();
                    convertorToWord.sourceFile = strInputFiles[i];
                    convertorToWord.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".doc";
                    convertorToWord.listView = listView1;
                    convertorToWord.myLVCount = i;
                    convertorToWord.setLic();
                    Task t = new Task(new Action(convertorToWord.xlsToWord));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".htm") != -1)
                {
                    Convertor convertorToWord = new Convertor();
                    convertorToWord.sourceFile = strInputFiles[i];
                    convertorToWord.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".doc";
                    convertorToWord.listView = listView1;
                    convertorToWord.myLVCount = i;
                    convertorToWord.setLic();
                    // HTML sources run HtmlToWord, and text sources below run txtToWord. Both
                    // write to a ".doc" target built the same way.
                    Task t = new Task(new Action(convertorToWord.HtmlToWord));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".html") != -1)
                {
                    Convertor convertorToWord = new Convertor();
                    convertorToWord.sourceFile = strInputFiles[i];
                    convertorToWord.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".doc";
                    convertorToWord.listView = listView1;
                    convertorToWord.myLVCount = i;
                    convertorToWord.setLic();
                    Task t = new Task(new Action(convertorToWord.HtmlToWord));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".txt") != -1)
                {
                    Convertor convertorToWord = new Convertor();
                    convertorToWord.sourceFile = strInputFiles[i];
                    convertorToWord.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".doc";
                    convertorToWord.listView = listView1;
                    convertorToWord.myLVCount = i;
                    convertorToWord.setLic();
                    Task t = new Task(new Action(convertorToWord.txtToWord));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".pptx") != -1)
                {
                    Convertor convertorToWord = new Convertor();
                    convertorToWord.sourceFile = strInputFiles[i];
                    convertorToWord.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".doc";
                    convertorToWord.listView = listView1;
                    convertorToWord.myLVCount = i;
                    convertorToWord.setLic();
                    // Presentation names run pptToWord. Like every branch, it gives the Convertor
                    // the shared listView and its own index i.
                    Task t = new Task(new Action(convertorToWord.pptToWord));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".ppt") != -1)
                {
                    Convertor convertorToWord = new Convertor();
                    convertorToWord.sourceFile = strInputFiles[i];
                    convertorToWord.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".doc";
                    convertorToWord.listView = listView1;
                    convertorToWord.myLVCount = i;
                    convertorToWord.setLic();
                    Task t = new Task(new Action(convertorToWord.pptToWord));
                    t.Start();
                }
            }
            // Collection runs before the Word tasks have finished.
            GC.Collect();

        }

        #endregion

        #region 所有类型转为PPT

        /// <summary>
        /// 全部文件转换为Ppt
        /// </summary>
        /// <param name="strInputFiles"></param>
        public void allConvertToPpt(List<string> strInputFiles)
        {
            // Targets end in ".ppt" for every source type. Presentation names are not tested, so
            // ".ppt" and ".pptx" inputs are skipped here. The tests run in this order: PDF,
            // spreadsheets, Word, HTML, text.
            for (int i = 0; i < strInputFiles.Count; i++)
            {
                string strInputFilename = System.IO.Path.GetFileName(strInputFiles[i]);

                if (strInputFilename.LastIndexOf(".pdf") != -1)
                {
                    Convertor convertorToPpt = new Convertor();
                    convertorToPpt.sourceFile = strInputFiles[i];
                    // Example: "C:\docs\plan.pdf" with strOutputDir "D:\out" gives
                    // "D:\out\plan.ppt".
                    convertorToPpt.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".ppt";
                    convertorToPpt.listView = listView1;
                    convertorToPpt.myLVCount = i;
                    convertorToPpt.setLic();
                    Task t = new Task(new Action(convertorToPpt.pdfToPpt));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".xls") != -1)
                {
                    Convertor convertorToPpt = new Convertor();
                    convertorToPpt.sourceFile = strInputFiles[i];
                    convertorToPpt.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".ppt";
                    convertorToPpt.listView = listView1;
                    convertorToPpt.myLVCount = i;
                    convertorToPpt.setLic();
                    // Spreadsheet names run xlsToPpt. ".xls" is tested before the Word names, so
                    // "a.xls.doc" runs xlsToPpt and gets the target "a.xls.ppt".
                    Task t = new Task(new Action(convertorToPpt.xlsToPpt));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".xlsx") != -1)
                {
                    Convertor convertorToPpt = new Convertor();
                    convertorToPpt.sourceFile = strInputFiles[i];
                    convertorToPpt.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".ppt";
                    convertorToPpt.listView = listView1;
                    convertorToPpt.myLVCount = i;
                    convertorToPpt.setLic();
                    Task t = new Task(new Action(convertorToPpt.xlsToPpt));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".doc") != -1)
                {
                    Convertor convertorToPpt = new Convertor();
                    convertorToPpt.sourceFile = strInputFiles[i];
                    convertorToPpt.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".ppt";
                    convertorToPpt.listView = listView1;
                    convertorToPpt.myLVCount = i;
                    convertorToPpt.setLic();
                    // Word names run wordToPpt with the same field setup as the other branches.
                    Task t = new Task(new Action(convertorToPpt.wordToPpt));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".docx") != -1)
                {
                    Convertor convertorToPpt = new Convertor();
                    convertorToPpt.sourceFile = strInputFiles[i];
                    convertorToPpt.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".ppt";
                    convertorToPpt.listView = listView1;
                    convertorToPpt.myLVCount = i;
                    convertorToPpt.setLic();
                    Task t = new Task(new Action(convertorToPpt.wordToPpt));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".htm") != -1)
                {
                    Convertor convertorToPpt = new Convertor();
                    convertorToPpt.sourceFile = strInputFiles[i];
                    convertorToPpt.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".ppt";
                    convertorToPpt.listView = listView1;
                    convertorToPpt.myLVCount = i;
                    convertorToPpt.setLic();
                    // HTML sources run HtmlToPpt. Example: "news.html" gives the target
                    // strOutputDir\news.ppt.
                    Task t = new Task(new Action(convertorToPpt.HtmlToPpt));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".html") != -1)
                {
                    Convertor convertorToPpt = new Convertor();
                    convertorToPpt.sourceFile = strInputFiles[i];
                    convertorToPpt.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".ppt";
                    convertorToPpt.listView = listView1;
                    convertorToPpt.myLVCount = i;
                    convertorToPpt.setLic();
                    Task t = new Task(new Action(convertorToPpt.HtmlToPpt));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".txt") != -1)
                {
                    Convertor convertorToPpt = new Convertor();
                    convertorToPpt.sourceFile = strInputFiles[i];
                    // Example: "list.txt" gives the name "list", so the target
                    // is strOutputDir\list.ppt.
                    convertorToPpt.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".ppt";
                    convertorToPpt.listView = listView1;
                    convertorToPpt.myLVCount = i;
                    convertorToPpt.setLic();
                    Task t = new Task(new Action(convertorToPpt.txtToPpt));
                    t.Start();
                }

            }

            // Collection runs before the presentation tasks have finished.
            GC.Collect();
        }

        #endregion

        #region 所有类型转为HTML
        /// <summary>
        /// 将指定类型转换为html
        /// </summary>
        /// <param name="strInputFiles">指定类型的文件</param>
        public void allConvertToHtml(List<string> strInputFiles)
        {
            // Names containing ".htm" are not tested, so HTML sources are skipped. Every other
            // branch writes strOutputDir\<base name>.html. Example: "sheet.xlsx" contains ".xls",
            // runs xlsToHtml and gets the target "sheet.html".
            for (int i = 0; i < strInputFiles.Count; i++)
            {

                string strInputFilename = System.IO.Path.GetFileName(strInputFiles[i]);


                if (strInputFilename.LastIndexOf(".pdf") != -1)
                {

                    Convertor convertorToHtml = new Convertor();
                    convertorToHtml.sourceFile = strInputFiles[i];
                    convertorToHtml.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".html";
                    convertorToHtml.listView = listView1;
                    convertorToHtml.myLVCount = i;
                    convertorToHtml.setLic();
                    // PDF sources run pdfToHtml. The ".html" target is built like the targets of
                    // every other branch.
                    Task t = new Task(new Action(convertorToHtml.pdfToHtml));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".xls") != -1)
                {

                    Convertor convertorToHtml = new Convertor();
                    convertorToHtml.sourceFile = strInputFiles[i];
                    convertorToHtml.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".html";
                    convertorToHtml.listView = listView1;
                    convertorToHtml.myLVCount = i;
                    convertorToHtml.setLic();
                    Task t = new Task(new Action(convertorToHtml.xlsToHtml));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".xlsx") != -1)
                {
                    Convertor convertorToHtml = new Convertor();
                    convertorToHtml.sourceFile = strInputFiles[i];
                    convertorToHtml.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".html";
                    convertorToHtml.listView = listView1;
                    convertorToHtml.myLVCount = i;
                    convertorToHtml.setLic();
                    Task t = new Task(new Action(convertorToHtml.xlsToHtml));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".doc") != -1)
                {
                    Convertor convertorToHtml = new Convertor();
                    convertorToHtml.sourceFile = strInputFiles[i];
                    convertorToHtml.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".html";
                    convertorToHtml.listView = listView1;
                    convertorToHtml.myLVCount = i;
                    convertorToHtml.setLic();
                    // wordToHtml handles names containing ".doc", and the ".docx" branch below
                    // calls the same method with the same fields.
                    Task t = new Task(new Action(convertorToHtml.wordToHtml));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".docx") != -1)
                {
                    Convertor convertorToHtml = new Convertor();
                    convertorToHtml.sourceFile = strInputFiles[i];
                    convertorToHtml.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".html";
                    convertorToHtml.listView = listView1;
                    convertorToHtml.myLVCount = i;
                    convertorToHtml.setLic();
                    Task t = new Task(new Action(convertorToHtml.wordToHtml));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".txt") != -1)
                {
                    Convertor convertorToHtml = new Convertor();
                    convertorToHtml.sourceFile = strInputFiles[i];
                    convertorToHtml.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".html";
                    convertorToHtml.listView = listView1;
                    convertorToHtml.myLVCount = i;
                    convertorToHtml.setLic();
                    // Text sources run TxtToHtml. Example: "readme.txt" gives the target
                    // strOutputDir\readme.html.
                    Task t = new Task(new Action(convertorToHtml.TxtToHtml));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".pptx") != -1)
                {
                    Convertor convertorToHtml = new Convertor();
                    convertorToHtml.sourceFile = strInputFiles[i];
                    convertorToHtml.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".html";
                    convertorToHtml.listView = listView1;
                    convertorToHtml.myLVCount = i;
                    convertorToHtml.setLic();
                    // Presentation names run pptToHtml.
                    Task t = new Task(new Action(convertorToHtml.pptToHtml));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".ppt") != -1)
                {
                    Convertor convertorToHtml = new Convertor();
                    convertorToHtml.sourceFile = strInputFiles[i];
                    convertorToHtml.targetFile = strOutputDir + "\\" + Path.GetFileNameWithoutExtension(strInputFilename) + ".html";
                    convertorToHtml.listView = listView1;
                    convertorToHtml.myLVCount = i;
                    convertorToHtml.setLic();
                    Task t = new Task(new Action(convertorToHtml.pptToHtml));
                    t.Start();
                }

            }

            // Collection runs before the HTML tasks have finished.
            GC.Collect();

        }

        #endregion

        #region 所有类型转为IMG
        /// <summary>
        /// 将指定类型转换为图片格式
        /// </summary>
        /// <param name="strInputFiles">指定类型的文件</param>
        public void allConvertToImg(List<string> strInputFiles)
        {

            // Unlike the other batch methods, this path sets no targetFile. The Convertor receives
            // only the source file and the output directory.
            for (int i = 0; i < strInputFiles.Count; i++)
            {

                // As in the other batch methods, only the file-name part is tested. Matches are
                // case-sensitive substrings and the first one wins. A name with no matching
                // substring starts no task.
                string strInputFilename = System.IO.Path.GetFileName(strInputFiles[i]);


                if (strInputFilename.LastIndexOf(".pdf") != -1)
                {
                    // Source, index and output directory are per file.
                    Convertor convertorToImg = new Convertor();
                    convertorToImg.sourceFile = strInputFiles[i];
                    // OutPutDir takes the value strOutputDir holds at this moment. A later change
                    // to strOutputDir does not affect a task that has already started.
                    convertorToImg.OutPutDir = strOutputDir;
                    convertorToImg.listView = listView1;
                    convertorToImg.myLVCount = i;
                    convertorToImg.setLic();
                    // pdfToImg runs on its own task. This method has no GC.Collect after the loop
                    // and, like the others, returns before any image has been written.
                    Task t = new Task(new Action(convertorToImg.pdfToImg));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".doc") != -1)
                {

                    Convertor convertorToImg = new Convertor();
                    convertorToImg.sourceFile = strInputFiles[i];
                    convertorToImg.OutPutDir = strOutputDir;
                    convertorToImg.listView = listView1;
                    convertorToImg.myLVCount = i;
                    convertorToImg.setLic();
                    // Word names run WordToImg, with the same source, folder and index fields as
                    // the PDF branch.
                    Task t = new Task(new Action(convertorToImg.WordToImg));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".docx") != -1)
                {

                    Convertor convertorToImg = new Convertor();
                    convertorToImg.sourceFile = strInputFiles[i];
                    convertorToImg.OutPutDir = strOutputDir;
                    convertorToImg.listView = listView1;
                    convertorToImg.myLVCount = i;
                    convertorToImg.setLic();
                    Task t = new Task(new Action(convertorToImg.WordToImg));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".ppt") != -1)
                {

                    Convertor convertorToImg = new Convertor();
                    convertorToImg.sourceFile = strInputFiles[i];
                    convertorToImg.OutPutDir = strOutputDir;
                    convertorToImg.listView = listView1;
                    convertorToImg.myLVCount = i;
                    convertorToImg.setLic();
                    // Presentation names run pptToImg. This branch passes the output folder, not a
                    // file path, like every branch in this method.
                    Task t = new Task(new Action(convertorToImg.pptToImg));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".pptx") != -1)
                {

                    Convertor convertorToImg = new Convertor();
                    convertorToImg.sourceFile = strInputFiles[i];
                    convertorToImg.OutPutDir = strOutputDir;
                    convertorToImg.listView = listView1;
                    convertorToImg.myLVCount = i;
                    convertorToImg.setLic();
                    Task t = new Task(new Action(convertorToImg.pptToImg));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".xls") != -1)
                {
                    Convertor convertorToImg = new Convertor();
                    convertorToImg.sourceFile = strInputFiles[i];
                    convertorToImg.OutPutDir = strOutputDir;
                    convertorToImg.listView = listView1;
                    convertorToImg.myLVCount = i;
                    convertorToImg.setLic();
                    // Spreadsheet names run xlsToImg. Example: "sheet.xlsx" contains ".xls" and is
                    // handled here.
                    Task t = new Task(new Action(convertorToImg.xlsToImg));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".xlsx") != -1)
                {
                    Convertor convertorToImg = new Convertor();
                    convertorToImg.sourceFile = strInputFiles[i];
                    convertorToImg.OutPutDir = strOutputDir;
                    convertorToImg.listView = listView1;
                    convertorToImg.myLVCount = i;
                    convertorToImg.setLic();
                    Task t = new Task(new Action(convertorToImg.xlsToImg));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".ppt") != -1)
                {
                    Convertor convertorToImg = new Convertor();
                    convertorToImg.sourceFile = strInputFiles[i];
                    convertorToImg.OutPutDir = strOutputDir;
                    convertorToImg.listView = listView1;
                    convertorToImg.myLVCount = i;
                    convertorToImg.setLic();
                    Task t = new Task(new Action(convertorToImg.pptToImg));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".pptx") != -1)
                {
                    Convertor convertorToImg = new Convertor();
                    convertorToImg.sourceFile = strInputFiles[i];
                    convertorToImg.OutPutDir = strOutputDir;
                    convertorToImg.listView = listView1;
                    convertorToImg.myLVCount = i;
                    convertorToImg.setLic();
                    Task t = new Task(new Action(convertorToImg.pptToImg));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".htm") != -1)
                {
                    Convertor convertorToImg = new Convertor();
                    convertorToImg.sourceFile = strInputFiles[i];
                    convertorToImg.OutPutDir = strOutputDir;
                    convertorToImg.listView = listView1;
                    convertorToImg.myLVCount = i;
                    convertorToImg.setLic();
                    // HTML sources run htmlToImg.
                    Task t = new Task(new Action(convertorToImg.htmlToImg));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".html") != -1)
                {
                    Convertor convertorToImg = new Convertor();
                    convertorToImg.sourceFile = strInputFiles[i];
                    convertorToImg.OutPutDir = strOutputDir;
                    convertorToImg.listView = listView1;
                    convertorToImg.myLVCount = i;
                    convertorToImg.setLic();
                    Task t = new Task(new Action(convertorToImg.htmlToImg));
                    t.Start();
                }
                else if (strInputFilename.LastIndexOf(".txt") != -1)
                {
                    Convertor convertorToImg = new Convertor();
                    convertorToImg.sourceFile = strInputFiles[i];
                    convertorToImg.OutPutDir = strOutputDir;
                    convertorToImg.listView = listView1;
                    convertorToImg.myLVCount = i;
                    convertorToImg.setLic();
                    // Text sources run txtToImg, the last test. Any name that reaches past it
                    // starts nothing.
                    Task t = new Task(new Action(convertorToImg.txtToImg));
                    t.Start();
                }

            }

        }

        #endregion

        #region 帮助方法

        #region 写日志

        /// <summary>
        /// 写日志文件
        /// </summary>
        /// <param name="msg"></param>
        public static void WriteLog(string msg)
        {
        }

        #endregion

        #endregion

        #region 静态方法

        /// <summary>
        /// 指定的IP地址或者域名是否能ping通
        /// </summary>
        /// <param name="strIpOrDName">IP地址或者域名地址</param>
        /// <returns></returns>
        public static bool PingIP(string strIpOrDName)
        {
            try
            {
                System.Net.NetworkInformation.Ping objPingSender = new System.Net.NetworkInformation.Ping();
                System.Net.NetworkInformation.PingOptions objPingOptions = new System.Net.NetworkInformation.PingOptions();
                objPingOptions.DontFragment = true;
                string data = "";
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes(data);
                int intTimeout = 120; // Timeout 时间，单位：毫秒
                // Send blocks for at most about the 120 ms timeout. A host that answers more
                // slowly gives a TimedOut status, and so false, even when it is reachable.
                System.Net.NetworkInformation.PingReply objPingReply = objPingSender.Send(strIpOrDName, intTimeout, buffer, objPingOptions);
                string strInfo = objPingReply.Status.ToString();
                // The status is compared by its enum name. Only IPStatus.Success maps to true;
                // every other status, such as TimedOut or DestinationHostUnreachable, maps to
                // false.
                if (strInfo == "Success")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions end here, such as a null host or a name that cannot be resolved.
                // Callers therefore cannot tell a bad argument from an unreachable host.
                return false;
            }
        }

        /// <summary>
        /// Appends an element called name, with value as its text, to parentNode. The element has
        /// no namespace, and InnerText escapes markup, so "&lt;b&gt;" is stored as text. parentNode
        /// must belong to xmlDoc, or AppendChild throws.
        /// </summary>
        public static void CreateNode(XmlDocument xmlDoc, XmlNode parentNode, string name, string value)
        {
            XmlNode node = xmlDoc.CreateNode(XmlNodeType.Element, name, null);
            node.InnerText = value;
            parentNode.AppendChild(node);
        }

        /// <summary>
        /// Returns true only when the final status is 200 OK. Any other status gives false,
        /// including a 204, a 404 carried inside the WebException, and a failure with no response
        /// at all. GetResponse follows redirects by default, so the status tested is that of the
        /// final response.
        /// </summary>
        public static bool TestURL(string sURL)
        {
            HttpWebRequest webRequest;
            HttpWebResponse webResponse;

            // WebRequest.Create sits outside the try, so a malformed or unsupported URL throws to
            // the caller instead of returning false.
            webRequest = (HttpWebRequest)WebRequest.Create(sURL);
            try
            {
                webResponse = (HttpWebResponse)webRequest.GetResponse();
            }
            catch (WebException ex)
            {
                // For HTTP error statuses GetResponse throws and the server's reply is kept in
                // ex.Response. For timeouts or DNS failures ex.Response is null, which the next
                // test also turns into false. Other exception types are not caught here.
                webResponse = (HttpWebResponse)ex.Response;
            }
            if (webResponse == null || webResponse.StatusCode != HttpStatusCode.OK)
            {
                // Both exits close the response and abort the request so no connection stays open.
                // The same cleanup is written out for the false path and the true path.
                webRequest.KeepAlive = false;
                if (webResponse != null)
                    webResponse.Close();
                if (webRequest != null)
                    webRequest.Abort();
                return false;
            }
            webRequest.KeepAlive = false;
            if (webResponse != null)
                webResponse.Close();
            if (webRequest != null)
                webRequest.Abort();
            return true;
        }

        /// <summary>
        /// Sends a plain GET without reading the body and returns the Content-Length when the
        /// status is 200. The result is -1 when the server sends no Content-Length header, and 0
        /// when the request fails or throws, so 0 also means the resource could not be reached.
        /// Download compares its local file against this value.
        /// </summary>
        public static long GetHttpLength(string sURL)
        {
            long nLength = 0;
            try
            {
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(sURL);
                HttpWebResponse webResponse
                        = (HttpWebResponse)webRequest.GetResponse();
                // Success statuses other than 200, such as 203, do not throw but leave nLength at
                // 0.
                if (webResponse.StatusCode == HttpStatusCode.OK)
                {
                    nLength = webResponse.ContentLength;
                    if (webResponse != null)
                        webResponse.Close();
                    if (webRequest != null)
                        webRequest.Abort();
                }
                if (webResponse != null)
                    webResponse.Close();
                if (webRequest != null)
                    webRequest.Abort();
                return nLength;
            }
            catch (Exception Ex)
            {
                return nLength;
            }
        }

        /// <summary>
        /// Downloads url into localfile and resumes when a partial local file exists. The remote
        /// length from GetHttpLength decides whether anything is left to fetch. The request then
        /// asks for the bytes from the local length onward and appends them. Returns true when the
        /// copy loop ends normally, and false when nothing was fetched or an exception occurred.
        /// </summary>
        public static bool Download(string url, string localfile)
        {
            bool flag = false;
            long startPos = 0;
            FileStream fs = null;
            // 检测服务端文件是否存在
            long p1 = GetHttpLength(url);
            // 文件没有找到 或者文件大小等于745则返回false
            if (p1 == 745)
            {
                return false;
            }
            // 设置起始位置
            string dir;
            // Creates the parent folder if needed. A bare file name has an empty directory part
            // and is written to the current directory.
            dir = Path.GetDirectoryName(localfile);

            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }

            if (System.IO.File.Exists(localfile))
            {
                // Resume case: File.OpenWrite opens at position 0 without truncating, so the
                // existing length is the resume offset. Example: 4,000 bytes on disk and a remote
                // length of 10,000 give startPos 4000, and the request below asks for bytes 4000
                // onward.
                fs = File.OpenWrite(localfile);
                startPos = fs.Length;
                // A local file at least as long as the remote one counts as complete and returns
                // false without any request. This also happens whenever GetHttpLength returned 0
                // or -1, because any existing length is then at least p1.
                if (startPos >= p1)
                {
                    fs.Close();
                    return false;
                }
                // Seeking startPos bytes from Current, which is 0 right after opening, moves the
                // write position to the end of the existing data, so new bytes are appended.
                fs.Seek(startPos, SeekOrigin.Current);
            }
            else
            {
                // With no local file, FileMode.Create starts an empty file and the whole resource
                // is requested without a Range header.
                fs = new FileStream(localfile, System.IO.FileMode.Create);
                startPos = 0;
            }
            System.IO.Stream sock = null;
            try
            {
                System.Net.HttpWebRequest httprequest = (System.Net.HttpWebRequest)WebRequest.Create(url);
                // AddRange with one int sends a Range header of the form bytes=startPos-, which
                // asks for the rest of the resource from that offset. The offset is cast to int
                // for this call.
                if (startPos > 0)
                    httprequest.AddRange((int)startPos); //设置Range值

                //向服务器请求,获得服务器的回应数据流 
                sock = httprequest.GetResponse().GetResponseStream();

                // Copies in 512-byte chunks. Read returns 0 only at the end of the stream, which
                // ends the loop. FileSize counts the total on disk, starting from the resumed
                // offset.
                byte[] btContent = new byte[512];
                int intSize = 0;
                intSize = sock.Read(btContent, 0, btContent.Length);
                long FileSize = startPos;//已经下载的大小
                while (intSize > 0)
                {
                    FileSize += intSize;
                    int Percent = (int)(FileSize * 100 / p1); //下载进度
                    fs.Write(btContent, 0, intSize);
                    intSize = sock.Read(btContent, 0, btContent.Length);
                }
                fs.Close();
                sock.Close();
                // Success is reported only after both streams have been closed in this block.
                flag = true;
            }
            catch (Exception)
            {
                // The local file and the response are closed on failure. Bytes already written
                // stay in the file.
                fs.Close();
                if (sock != null)
                    sock.Close();
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// 生成二维码
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static Bitmap getcode(string url)
        {
            // Encodes the string as a QR code in byte mode with error correction level M, which
            // under the QR standard can restore roughly 15 percent of damaged codewords. The
            // returned Bitmap belongs to the caller, who should dispose it.
            ThoughtWorks.QRCode.Codec.QRCodeEncoder qrEncoder = new ThoughtWorks.QRCode.Codec.QRCodeEncoder();

            qrEncoder.QRCodeEncodeMode = ThoughtWorks.QRCode.Codec.QRCodeEncoder.ENCODE_MODE.BYTE;
            qrEncoder.QRCodeScale = 4;
            qrEncoder.QRCodeVersion = 0;
            qrEncoder.QRCodeErrorCorrect = ThoughtWorks.QRCode.Codec.QRCodeEncoder.ERROR_CORRECTION.M;

            Bitmap img = qrEncoder.Encode(url);
            return img;
        }

        /// <summary>
        /// 将System.DateTime时间格式转换成Unix时间戳格式
        /// </summary>
        /// <param name="time"> System.DateTime时间格式</param>
        /// <returns>Unix时间戳格式</returns>
        public static int ConvertDateTime2Int(System.DateTime time)
        {
            // The epoch is midnight on 1 January 1970 UTC, expressed in local clock time, so time
            // must also be local for the difference to be a Unix timestamp. Example in a UTC+8
            // zone: the epoch becomes 08:00 local, and 08:01:30 local on that day returns 90. The
            // int cast drops fractional seconds.
            System.DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
            return (int)(time - startTime).TotalSeconds;
        }

        /// <summary>
        /// 将Unix时间戳格式转换成System.DateTime时间格式
        /// </summary>
        /// <param name="Timestamp">Unix时间戳格式</param>
        /// <returns>System.DateTime</returns>
        public static DateTime ConvertInt2DateTime(long Timestamp)
        {
            // Inverse of ConvertDateTime2Int: the seconds are added to the local-time epoch, so
            // the result is in local clock time. Example: 86400 gives 2 January 1970 at the local
            // epoch hour. Negative values go back before 1970.
            System.DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
            System.DateTime outTime = startTime.AddSeconds(Timestamp);
            return outTime;
        }

        /// <summary>
        /// 检测是否存在某个项
        /// </summary>
        /// <param name="RegBoot"></param>
        /// <param name="RegKeyName"></param>
        /// <returns></returns>
        private static bool IsRegeditKeyExist(Microsoft.Win32.RegistryKey RegBoot, string RegKeyName)
        {
            // Scans the value names directly under RegBoot, not its subkeys. Returns true on the
            // first exact, case-sensitive match; a key with no values returns false.
            string[] ss = RegBoot.GetValueNames();
            foreach (string s in ss)
            {
                if (s == RegKeyName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns false when neither registry key exists or the key has no path value. Otherwise
        /// it returns true, whether or not TESSDATA_PREFIX already held a value.
        /// </summary>
        public static bool CheckOCR()
        {
            Microsoft.Win32.RegistryKey myreg = Microsoft.Win32.Registry.LocalMachine;

            // Both lookups open the key for writing, so the process needs write access to that
            // part of HKLM; without it, OpenSubKey throws instead of returning null. The
            // Wow6432Node path, tried when the first key is absent, is where 64-bit Windows keeps
            // entries written by 32-bit installers.
            Microsoft.Win32.RegistryKey OCR = myreg.OpenSubKey(@"software\tesseract-ocr", true);
            if (OCR == null)
            {
                OCR = myreg.OpenSubKey(@"software\Wow6432Node\tesseract-ocr", true);
            }
            if (OCR == null)
            {
                return false;
            }
            // The "path" value must be a string. A value of another registry type becomes null
            // through the as cast, and the method returns false.
            string path = OCR.GetValue("path") as string;

            if (path == null)
            {
                return false;
            }

            // Adds a trailing backslash when it is missing, so "C:\Tesseract-OCR" becomes
            // "C:\Tesseract-OCR\". An empty string makes Substring start at -1 and throw.
            if (path.Substring(path.Length - 1) != @"\")
            {
                path += @"\";
            }
            // myHelper.OCRPath receives the variable's value before any change. When that value
            // was empty, OCRPath stays empty even after the registry path is set below.
            myHelper.OCRPath = Environment.GetEnvironmentVariable("TESSDATA_PREFIX");
            if (string.IsNullOrEmpty(myHelper.OCRPath))
            {
                if (string.IsNullOrEmpty(path) == false)
                {
                    // SetEnvironmentVariable without a target changes only this process and any
                    // child processes it starts later, not the system settings.
                    Environment.SetEnvironmentVariable("TESSDATA_PREFIX", path);
                }
                return true;
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// 读取软件下载页面的
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string ReadText(string url)
        {

            // The request has no try around it, so network and HTTP errors throw to the caller.
            // The response is decoded as GB2312 regardless of the charset the server declares.
            WebRequest request = HttpWebRequest.Create("http://www.docsoft.example/news/");

            using (WebResponse response = request.GetResponse())
            using (System.IO.Stream stream = response.GetResponseStream())
            using (System.IO.StreamReader reader = new System.IO.StreamReader(stream, Encoding.GetEncoding("GB2312")))
            {

                string Line = reader.ReadToEnd();
                //正则表达式去掉<..>,htmlString包含html文件的内容
                Regex re = new Regex(@"<[^>]*>", RegexOptions.IgnoreCase);
                // 匹配HTML中的标签
                Line = re.Replace(Line, "");//将html中的标签替换成""

                //替换掉“&nbsp;” 
                Line = Line.Replace("&nbsp;", "");
                // Each pass replaces pairs of line breaks with a single one until no pair is left.
                // Example: "a\r\n\r\n\r\nb" becomes "a\r\n\r\nb" after the first pass and "a\r\nb"
                // after the second. Lines that hold only spaces are not empty to this test and
                // remain.
                for (; Line.IndexOf("\r\n\r\n") > -1; Line = Line.Replace("\r\n\r\n", "\r\n"))
                {
                    //去掉空行
                }
                return Line;

            }
        }


        public static string Geturl(string url)
        {
            // Performs a GET with a 70-second timeout and returns the body decoded as UTF-8,
            // whatever charset the server declares. Non-success statuses and network errors throw
            // WebException to the caller.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = 70000;
            // Setting Proxy to null skips proxy detection and connects directly, even where the
            // system has a proxy configured.
            request.Proxy = null;
            request.Method = "GET";
            request.ContentType = "application/x-www-from-urlencoded";

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            StreamReader responseReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
            StringBuilder sbHtml = new StringBuilder();
            sbHtml.Append(responseReader.ReadToEnd());
            responseReader.Close();
            responseReader.Dispose();
            response.Close();

            return sbHtml.ToString();
        }

        /// <summary>
        /// Post协议的网页请求
        /// </summary>
        /// <param name="postUrl"></param>
        /// <param name="paramData"></param>
        /// <returns></returns>
        public static string PostWebRequest(string postUrl, string paramData)
        {
            string ret = string.Empty;
            try
            {
                if (!postUrl.StartsWith("http://"))
                {
                    return "";
                }
                // The body uses Encoding.Default, which is the system ANSI code page on .NET
                // Framework, while the reply is read as UTF-8. Non-ASCII parameters therefore
                // depend on the machine's code page.
                byte[] byteArray = Encoding.Default.GetBytes(paramData); //转化
                HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(new Uri(postUrl));
                webReq.Method = "POST";
                webReq.ContentType = "application/x-www-form-urlencoded";

                // ContentLength must be set before GetRequestStream and must equal the number of
                // bytes written, or the request fails.
                webReq.ContentLength = byteArray.Length;
                Stream newStream = webReq.GetRequestStream();
                newStream.Write(byteArray, 0, byteArray.Length);//写入参数
                newStream.Close();
                HttpWebResponse response = (HttpWebResponse)webReq.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                ret = sr.ReadToEnd();
                sr.Close();
                response.Close();
                newStream.Close();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return ret;
        }


        public static string Posturl(string url)
        {
            // Like Geturl but with the method set to "Post". No body is written and the response
            // is read as UTF-8. Errors throw to the caller.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = 70000;
            request.Proxy = null;
            request.Method = "Post";
            request.ContentType = "application/x-www-from-urlencoded";

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            StreamReader responseReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
            StringBuilder sbHtml = new StringBuilder();
            sbHtml.Append(responseReader.ReadToEnd());
            responseReader.Close();
            responseReader.Dispose();
            response.Close();

            return sbHtml.ToString();
        }

        /// <summary>
        /// 获得MAC地址
        /// </summary>
        public static void GetMac()
        {
            // Replaces myHelper.LMac with a new list holding the MAC address of every adapter that
            // WMI reports as IP-enabled, in enumeration order. With no such adapter the list is
            // empty, not null.
            myHelper.LMac = new List<string>();
            string MAC = "";
            ManagementClass MC = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection MOC = MC.GetInstances();
            foreach (ManagementObject MO in MOC)
            {
                // IPEnabled is cast straight to bool, so each adapter instance must carry that
                // property. MacAddress is read only for enabled adapters.
                if ((bool)MO["IPEnabled"] == true)
                {
                    MAC = MO["MacAddress"].ToString();
                    myHelper.LMac.Add(MAC);
                }
            }
        }

        public static string GetActivatedMac()
        {
            // Walks the same WMI adapters but overwrites MAC each time, so it returns the address
            // of the last IP-enabled adapter in enumeration order, or an empty string when there
            // is none. Example: two enabled adapters listed as A then B return B.
            string MAC = "";
            ManagementClass MC = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection MOC = MC.GetInstances();
            foreach (ManagementObject MO in MOC)
            {
                if ((bool)MO["IPEnabled"] == true)
                {
                    MAC = MO["MacAddress"].ToString();
                }
            }
            return MAC;
        }

        /// <summary>
        /// 获得本机IP
        /// </summary>
        /// <returns></returns>
        public static string getIPAddress()
        {
            try
            {
                // Resolves the local host name and returns the first address in the list, or an
                // empty string when the list is empty or the lookup throws. Which adapter's
                // address comes first depends on the order the resolver returns.
                IPAddress[] ip = Dns.GetHostByName(Dns.GetHostName()).AddressList;
                if (ip.Length < 1)
                {
                    return "";
                }
                return ip[0].ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// 获得可以使用的端口
        /// </summary>
        /// <param name="openport">从此端口开始查找</param>
        /// <returns></returns>
        public static int getPort(int openport)
        {
            // Takes one snapshot of the local ports used by TCP listeners, UDP listeners and the
            // local side of TCP connections. It then counts up from openport to the first port not
            // in that snapshot. Example: starting at 8000 with 8000 and 8001 in use returns 8002.
            // Nothing reserves the port, so another process can take it before the caller binds.
            IPGlobalProperties ipProperties = IPGlobalProperties.GetIPGlobalProperties();
            System.Net.IPEndPoint[] tcpEndPoints = ipProperties.GetActiveTcpListeners();
            System.Net.IPEndPoint[] udpEndPoints = ipProperties.GetActiveUdpListeners();
            TcpConnectionInformation[] tcpConnections = ipProperties.GetActiveTcpConnections();
            List<int> PortArray = new List<int>();
            foreach (IPEndPoint endPoint in tcpEndPoints)
            {
                PortArray.Add(endPoint.Port);
            }
            foreach (IPEndPoint endPoint in udpEndPoints)
            {
                PortArray.Add(endPoint.Port);
            }
            foreach (TcpConnectionInformation information in tcpConnections)
            {
                PortArray.Add(information.LocalEndPoint.Port);
            }
            // Contains scans the list on each step. Duplicates, such as a port used by both a
            // listener and a connection, change nothing.
            while (PortArray.Contains(openport))
            {
                openport++;
            }

            return openport;
        }

        /// <summary>
        /// 获得本程序所在目录
        /// </summary>
        /// <returns></returns>
        public static string GetExeFolder()
        {
            string strbasedir = System.Reflection.Assembly.GetExecutingAssembly().Location;
            // Cuts the assembly path at the last backslash, so "C:\App\tool.exe" gives "C:\App"
            // with no trailing separator. A path without a backslash would make LastIndexOf return
            // -1 and Substring throw.
            strbasedir = strbasedir.Substring(0, strbasedir.LastIndexOf('\\'));
            return strbasedir;
        }


        /// <summary>
        /// 传送文件信息
        /// </summary>
        /// <param name="filename">传送文件名</param>
        /// <param name="headstring">充传送的json头信息</param>
        /// <param name="IPAddress">远程IP</param>
        /// <param name="Port">远程端口</param>
        public static void SendFile(string filename, string headstring, string IPAddress, int Port, BinaryWriter bw)
        {
            // Writes the header string, encoded with Encoding.Default, and then the raw file bytes
            // to bw as one sequence, with no length prefix or separator added between them here.
            // The writer is neither flushed nor closed, so the caller owns bw and decides when the
            // data goes out.
            byte[] bytes = Encoding.Default.GetBytes(headstring);
            bw.Write(bytes, 0, bytes.Length);


            int messageByteCount = 0;
            long pageCount = 0;

            // FileMode.Open with default access opens the file for reading and writing, so the
            // file must exist and must not be read-only.
            using (FileStream fileReader = new FileStream(filename, FileMode.Open))
            {
                // Reads until the running total reaches the file length. Each pass allocates a
                // buffer of myHelper.BufferSize bytes and forwards only the count that Read
                // returned. Example: a 10,000-byte file with a 4,096-byte buffer is sent as writes
                // of 4096, 4096 and 1808 bytes.
                while (pageCount < fileReader.Length)
                {
                    byte[] sendBytes = new byte[myHelper.BufferSize];
                    messageByteCount = fileReader.Read(sendBytes, 0, sendBytes.Length);
                    bw.Write(sendBytes, 0, messageByteCount);
                    pageCount += messageByteCount;
                }
                fileReader.Flush();
            }

        }



        /// <summary>
        /// 打印日志文件
        /// </summary>
        /// <param name="msg">要打印的数据</param>
        /// <param name="filename">文件名</param>
        public static void WriteLog(string msg, string filename)
        {
            // Appends msg and a line break to filename, creating the file first when it is
            // missing. Each call opens and closes the file, so the entry is on disk when the
            // method returns. The folder must already exist.
            if (File.Exists(filename) == false)
            {
                FileStream thefs = new FileStream(filename, FileMode.Create);
                thefs.Close();
            }

            // The StreamWriter built on this stream writes UTF-8 without a byte-order mark, at the
            // end of the file because of FileMode.Append.
            FileStream fs = new FileStream(filename, FileMode.Append);
            //将底层流实例化为StreamWriter
            StreamWriter sw = new StreamWriter(fs);
            //开始写入
            sw.WriteLine(msg);
            //关闭流
            sw.Close();
            fs.Close();
        }


        /// <summary>
        /// 判断文件是否被占用
        /// 返回： true-文件在使用 false-文件没有被使用
        /// 文件名，包括文件路径
        /// </summary>
        public static bool IsFileInUse(string fileName)
        {
            // Tries an exclusive read open (FileShare.None). Success means no other handle was
            // open, and the method returns false. Every failure returns true, not only a file held
            // by another process but also a missing file, a missing folder or denied access.
            bool inUse = true;
            FileStream fs = null;
            try
            {
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None);

                inUse = false;
            }
            catch
            {
            }
            finally
            {
                // The handle is closed in finally right after the test, so a false result does not
                // leave the file locked.
                if (fs != null)

                    fs.Close();
            }
            return inUse;
        }
        #endregion

        /// <summary>
        /// Static helpers that turn text into Base64 and back through a chosen text encoding, using
        /// UTF-8 when none is given.
        /// </summary>
        public sealed class Base64
        {
            /// <summary>
            /// 将参数source字符串进行编码处理
            /// </summary>
            /// <param name="encode"></param>
            /// <param name="source"></param>
            /// <returns></returns>
            public static string EncodeBase64(Encoding encode, string source)
            {
                string result = "";
                // encode.GetBytes runs outside the try, so a null source throws to the caller. The
                // catch around ToBase64String returns the source unchanged. Example with UTF-8:
                // "hi" is the bytes 0x68 0x69 and encodes to "aGk=".
                byte[] bytes = encode.GetBytes(source);
                try
                {
                    result = Convert.ToBase64String(bytes);
                }
                catch
                {
                    result = source;
                }
                return result;
            }

            /// <summary>
            /// 将source字符串使用base64算法进行编码，编码默认为UTF8
            /// </summary>
            /// <param name="source">等待编码的原始字符串</param>
            /// <returns></returns>
            public static string EncodeBase64(string source)
            {
                return EncodeBase64(Encoding.UTF8, source);
            }

            /// <summary>
            /// 将参数result字符串按照base64算法进行解码，解码编码默认为UTF8
            /// </summary>
            /// <param name="encode"></param>
            /// <param name="result"></param>
            /// <returns></returns>
            public static string DecodeBase64(Encoding encode, string result)
            {
                string decode = "";
                // Convert.FromBase64String sits outside the try, so text that is not valid Base64
                // throws FormatException to the caller. Only a failure while turning the bytes
                // into text falls back to returning the input. Example with UTF-8: "aGk=" decodes
                // to "hi".
                byte[] bytes = Convert.FromBase64String(result);
                try
                {
                    decode = encode.GetString(bytes);
                }
                catch
                {
                    decode = result;
                }
                return decode;
            }

            /// <summary>
            /// 将result字符串进行解码，解码编码默认为UTF8
            /// </summary>
            /// <param name="result">等待解码的字符串</param>
            /// <returns></returns>
            public static string DecodeBase64(string result)
            {
                return DecodeBase64(Encoding.UTF8, result);
            }
        }

        /// <summary>
        /// The member names are the strings ConverterServer accepts, matched exactly as written,
        /// such as "Word", "xls" or "IMG". ConverterServer dispatches only Word, xls, Pdf, Html,
        /// Txt, ppt and IMG.
        /// </summary>
        private enum fileType
        {
            unselect = 0,
            Word = 1,
            xls = 2,
            Pdf = 3,
            Html = 4,
            Txt = 5,
            ppt = 6,
            IMG = 7,
            OCR = 8,
            Combine = 9,
            Split = 10,
        }
    }


}
