namespace steam切换账号
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ComboBox gamelist;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button startChange;
        private System.Windows.Forms.TextBox showInfo;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.gamelist = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.startChange = new System.Windows.Forms.Button();
            this.showInfo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // gamelist
            // 
            this.gamelist.BackColor = System.Drawing.SystemColors.Window;
            this.gamelist.DisplayMember = "0";
            this.gamelist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gamelist.Font = new System.Drawing.Font("宋体", 14F);
            this.gamelist.FormattingEnabled = true;
            this.gamelist.Location = new System.Drawing.Point(114, 9);
            this.gamelist.Name = "gamelist";
            this.gamelist.Size = new System.Drawing.Size(282, 27);
            this.gamelist.TabIndex = 0;
            this.gamelist.SelectedIndexChanged += new System.EventHandler(this.gameListIndexChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("宋体", 14F);
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 27);
            this.label1.TabIndex = 1;
            this.label1.Text = "选择游戏: ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // startChange
            // 
            this.startChange.Font = new System.Drawing.Font("宋体", 14F);
            this.startChange.Location = new System.Drawing.Point(291, 42);
            this.startChange.Name = "startChange";
            this.startChange.Size = new System.Drawing.Size(105, 34);
            this.startChange.TabIndex = 1;
            this.startChange.Text = "切换账号";
            this.startChange.UseVisualStyleBackColor = true;
            this.startChange.Click += new System.EventHandler(this.startChange_Click);
            // 
            // showInfo
            // 
            this.showInfo.AcceptsReturn = true;
            this.showInfo.BackColor = System.Drawing.SystemColors.Control;
            this.showInfo.Location = new System.Drawing.Point(16, 42);
            this.showInfo.Multiline = true;
            this.showInfo.Name = "showInfo";
            this.showInfo.Size = new System.Drawing.Size(269, 34);
            this.showInfo.TabIndex = 40;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(413, 83);
            this.Controls.Add(this.showInfo);
            this.Controls.Add(this.startChange);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gamelist);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Steam切换账号";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
