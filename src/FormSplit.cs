using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Converter
{
    public class FormSplit : Form
    {
        private Form1 form1;
        private System.ComponentModel.IContainer components;
        private RadioButton rbCopy;
        private RadioButton rbPages;
        private RadioButton rbVolume;
        private NumericUpDown nudCount;
        private Button btnConfirm;
        public FormSplit(Form1 form)
        {
            InitializeComponent();
            // Kept so Confirm can write the choice back to the caller's window.
            this.form1 = form;
        }

        /// <summary>
        /// Writes the checked way of splitting and the number to the main window, then disposes
        /// this dialog. If no button is checked, sType keeps its previous value.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (rbCopy.Checked)
            {
                form1.sType = Form1.splitType.copy;
            }
            else if (rbPages.Checked)
            {
                form1.sType = Form1.splitType.pages;
            }
            else if (rbVolume.Checked)
            {
                form1.sType = Form1.splitType.volume;
            }
            form1.splitCount = (int)nudCount.Value;
            this.Dispose();
        }

        private void FormSplit_Load(object sender, EventArgs e)
        {
            // Hides the title-bar buttons, leaving Confirm as the usual way out.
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

        private void InitializeComponent()
        {
            this.rbCopy = new System.Windows.Forms.RadioButton();
            this.rbPages = new System.Windows.Forms.RadioButton();
            this.rbVolume = new System.Windows.Forms.RadioButton();
            this.nudCount = new System.Windows.Forms.NumericUpDown();
            this.btnConfirm = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudCount)).BeginInit();
            this.SuspendLayout();
            // 
            // rbCopy
            // 
            this.rbCopy.AutoSize = true;
            this.rbCopy.BackColor = System.Drawing.Color.Transparent;
            this.rbCopy.Checked = true;
            this.rbCopy.Location = new System.Drawing.Point(100, 12);
            this.rbCopy.Name = "rbCopy";
            this.rbCopy.Size = new System.Drawing.Size(107, 16);
            this.rbCopy.TabIndex = 0;
            this.rbCopy.TabStop = true;
            this.rbCopy.Text = "按份数分割";
            this.rbCopy.UseVisualStyleBackColor = false;
            // 
            // rbPages
            // 
            this.rbPages.AutoSize = true;
            this.rbPages.BackColor = System.Drawing.Color.Transparent;
            this.rbPages.Location = new System.Drawing.Point(100, 34);
            this.rbPages.Name = "rbPages";
            this.rbPages.Size = new System.Drawing.Size(107, 16);
            this.rbPages.TabIndex = 1;
            this.rbPages.Text = "按每份页数分割";
            this.rbPages.UseVisualStyleBackColor = false;
            // 
            // rbVolume
            // 
            this.rbVolume.AutoSize = true;
            this.rbVolume.BackColor = System.Drawing.Color.Transparent;
            this.rbVolume.Location = new System.Drawing.Point(100, 56);
            this.rbVolume.Name = "rbVolume";
            this.rbVolume.Size = new System.Drawing.Size(107, 16);
            this.rbVolume.TabIndex = 2;
            this.rbVolume.Text = "按每份大小(KB)分割";
            this.rbVolume.UseVisualStyleBackColor = false;
            // 
            // nudCount
            // 
            this.nudCount.Location = new System.Drawing.Point(100, 84);
            this.nudCount.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudCount.Name = "nudCount";
            this.nudCount.Size = new System.Drawing.Size(100, 21);
            this.nudCount.TabIndex = 3;
            this.nudCount.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(110, 144);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 4;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // FormSplit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Converter.Properties.Resources.MainBG;
            this.ClientSize = new System.Drawing.Size(304, 202);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.nudCount);
            this.Controls.Add(this.rbVolume);
            this.Controls.Add(this.rbPages);
            this.Controls.Add(this.rbCopy);
            this.Name = "FormSplit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "分割方式";
            this.Load += new System.EventHandler(this.FormSplit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
