/*
 * A dialog where the user picks one of six file types with radio buttons, and the choice is
 * written into the Form1 passed to the constructor. Clicking the confirm button sets
 * form1.myCombineFileType and then disposes the dialog. The title-bar control box is hidden when
 * the form loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Converter
{
    public class CombineFileType:Form
    {
        /// <summary>
        /// This is the owner that receives the selection. It is set once, in the constructor.
        /// </summary>
        private Form1 form1;
        private System.ComponentModel.IContainer components;
        private RadioButton rbWord;
        private RadioButton rbXls;
        private RadioButton rbPDF;
        private RadioButton rbPPT;
        private RadioButton rbHTML;
        private RadioButton rbTXT;
        private Button btnConfirm;
        public CombineFileType(Form1 form)
        {
            InitializeComponent();
            this.form1 = form;
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Buttons are tested in a fixed order. If none is checked, myCombineFileType keeps its
            // previous value.
            if (rbHTML.Checked)
            {
                form1.myCombineFileType = Form1.combineFileType.html;
            }
            else if (rbPDF.Checked)
            {
                form1.myCombineFileType = Form1.combineFileType.pdf;
            }
            else if (rbPPT.Checked)
            {
                form1.myCombineFileType = Form1.combineFileType.ppt;
            }
            else if (rbTXT.Checked)
            {
                form1.myCombineFileType = Form1.combineFileType.txt;
            }
            else if (rbWord.Checked)
            {
                form1.myCombineFileType = Form1.combineFileType.word;
            }
            else if (rbXls.Checked)
            {
                form1.myCombineFileType = Form1.combineFileType.xls;
            }            
            // This closes the dialog whether or not a type was set.
            this.Dispose();
        }

        private void CombineFileType_Load(object sender, EventArgs e)
        {
            // This removes the title-bar buttons, leaving the confirm button to close the dialog.
            this.ControlBox = false;
        }        

        #region 资源释放
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.rbWord = new System.Windows.Forms.RadioButton();
            this.rbXls = new System.Windows.Forms.RadioButton();
            this.rbPDF = new System.Windows.Forms.RadioButton();
            this.rbPPT = new System.Windows.Forms.RadioButton();
            this.rbHTML = new System.Windows.Forms.RadioButton();
            this.rbTXT = new System.Windows.Forms.RadioButton();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rbWord
            // 
            this.rbWord.AutoSize = true;
            this.rbWord.BackColor = System.Drawing.Color.Transparent;
            this.rbWord.Location = new System.Drawing.Point(125, 12);
            this.rbWord.Name = "rbWord";
            this.rbWord.Size = new System.Drawing.Size(47, 16);
            this.rbWord.TabIndex = 0;
            this.rbWord.TabStop = true;
            this.rbWord.Text = "Word";
            this.rbWord.UseVisualStyleBackColor = false;
            // 
            // rbXls
            // 
            this.rbXls.AutoSize = true;
            this.rbXls.BackColor = System.Drawing.Color.Transparent;
            this.rbXls.Location = new System.Drawing.Point(125, 34);
            this.rbXls.Name = "rbXls";
            this.rbXls.Size = new System.Drawing.Size(41, 16);
            this.rbXls.TabIndex = 1;
            this.rbXls.TabStop = true;
            this.rbXls.Text = "Xls";
            this.rbXls.UseVisualStyleBackColor = false;
            // 
            // rbPDF
            // 
            this.rbPDF.AutoSize = true;
            this.rbPDF.BackColor = System.Drawing.Color.Transparent;
            this.rbPDF.Location = new System.Drawing.Point(125, 56);
            this.rbPDF.Name = "rbPDF";
            this.rbPDF.Size = new System.Drawing.Size(41, 16);
            this.rbPDF.TabIndex = 2;
            this.rbPDF.TabStop = true;
            this.rbPDF.Text = "PDF";
            this.rbPDF.UseVisualStyleBackColor = false;
            // 
            // rbPPT
            // 
            this.rbPPT.AutoSize = true;
            this.rbPPT.BackColor = System.Drawing.Color.Transparent;
            this.rbPPT.Location = new System.Drawing.Point(125, 78);
            this.rbPPT.Name = "rbPPT";
            this.rbPPT.Size = new System.Drawing.Size(41, 16);
            this.rbPPT.TabIndex = 3;
            this.rbPPT.TabStop = true;
            this.rbPPT.Text = "PPT";
            this.rbPPT.UseVisualStyleBackColor = false;
            // 
            // rbHTML
            // 
            this.rbHTML.AutoSize = true;
            this.rbHTML.BackColor = System.Drawing.Color.Transparent;
            this.rbHTML.Location = new System.Drawing.Point(125, 100);
            this.rbHTML.Name = "rbHTML";
            this.rbHTML.Size = new System.Drawing.Size(47, 16);
            this.rbHTML.TabIndex = 4;
            this.rbHTML.TabStop = true;
            this.rbHTML.Text = "HTML";
            this.rbHTML.UseVisualStyleBackColor = false;
            // 
            // rbTXT
            // 
            this.rbTXT.AutoSize = true;
            this.rbTXT.BackColor = System.Drawing.Color.Transparent;
            this.rbTXT.Location = new System.Drawing.Point(125, 122);
            this.rbTXT.Name = "rbTXT";
            this.rbTXT.Size = new System.Drawing.Size(41, 16);
            this.rbTXT.TabIndex = 5;
            this.rbTXT.TabStop = true;
            this.rbTXT.Text = "TXT";
            this.rbTXT.UseVisualStyleBackColor = false;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(110, 144);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 6;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // CombineFileType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Converter.Properties.Resources.MainBG;
            this.ClientSize = new System.Drawing.Size(304, 202);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.rbTXT);
            this.Controls.Add(this.rbHTML);
            this.Controls.Add(this.rbPPT);
            this.Controls.Add(this.rbPDF);
            this.Controls.Add(this.rbXls);
            this.Controls.Add(this.rbWord);
            this.Name = "CombineFileType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "要合并的类型";
            this.Load += new System.EventHandler(this.CombineFileType_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
