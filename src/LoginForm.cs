using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LitJson;

namespace Converter
{
    public class LoginForm : Form
    {
        private System.ComponentModel.IContainer components;
        private Label lbUser;
        private Label lbPwd;
        private TextBox tbUser;
        private TextBox tbPwd;
        private Button btnLogin;
        private Label lbResult;
        public LoginForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Posts the account to the sign-in server. On result "1" the user is signed in and the
        /// guest limits are lifted; otherwise the server's answer stays on the form.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            string app_mac = myAPI.GetActivatedMac();
            string sPostData = "user_email=" + tbUser.Text + "&user_password=" + tbPwd.Text + "&app_mac=" + app_mac + "&app_code=" + myHelper.AppCode;
            string result = myAPI.PostWebRequest(myHelper.LoginPath, sPostData);
            if (result.IndexOf("back") < 0)
            {
                lbResult.Text = result;
                return;
            }
            JsonData jd = JsonMapper.ToObject(result);
            JsonData jdback = JsonMapper.ToObject(myAPI.Base64.DecodeBase64(jd["back"].ToString()));
            if (jdback["result"].ToString() == "1")
            {
                myHelper.LoginUser = tbUser.Text;
                myHelper.LoginPwd = tbPwd.Text;
                myHelper.LoginMac = app_mac;
                myHelper.LoginGuest = false;
                this.Close();
            }
            else
            {
                lbResult.Text = jdback["data"].ToString();
            }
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
            this.lbUser = new System.Windows.Forms.Label();
            this.lbPwd = new System.Windows.Forms.Label();
            this.tbUser = new System.Windows.Forms.TextBox();
            this.tbPwd = new System.Windows.Forms.TextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.lbResult = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbUser
            // 
            this.lbUser.AutoSize = true;
            this.lbUser.BackColor = System.Drawing.Color.Transparent;
            this.lbUser.Location = new System.Drawing.Point(40, 30);
            this.lbUser.Name = "lbUser";
            this.lbUser.Text = "账号(邮箱)";
            // 
            // lbPwd
            // 
            this.lbPwd.AutoSize = true;
            this.lbPwd.BackColor = System.Drawing.Color.Transparent;
            this.lbPwd.Location = new System.Drawing.Point(40, 64);
            this.lbPwd.Name = "lbPwd";
            this.lbPwd.Text = "密码";
            // 
            // tbUser
            // 
            this.tbUser.Location = new System.Drawing.Point(120, 26);
            this.tbUser.Name = "tbUser";
            this.tbUser.Size = new System.Drawing.Size(150, 21);
            this.tbUser.TabIndex = 0;
            // 
            // tbPwd
            // 
            this.tbPwd.Location = new System.Drawing.Point(120, 60);
            this.tbPwd.Name = "tbPwd";
            this.tbPwd.PasswordChar = '*';
            this.tbPwd.Size = new System.Drawing.Size(150, 21);
            this.tbPwd.TabIndex = 1;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(120, 100);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(75, 23);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "登录";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // lbResult
            // 
            this.lbResult.BackColor = System.Drawing.Color.Transparent;
            this.lbResult.ForeColor = System.Drawing.Color.Red;
            this.lbResult.Location = new System.Drawing.Point(20, 136);
            this.lbResult.Name = "lbResult";
            this.lbResult.Size = new System.Drawing.Size(264, 50);
            // 
            // LoginForm
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Converter.Properties.Resources.MainBG;
            this.ClientSize = new System.Drawing.Size(304, 202);
            this.Controls.Add(this.lbResult);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.tbPwd);
            this.Controls.Add(this.tbUser);
            this.Controls.Add(this.lbPwd);
            this.Controls.Add(this.lbUser);
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
