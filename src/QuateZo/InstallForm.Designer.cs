namespace QuateZo
{
    partial class InstallForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallForm));
            this.label1 = new System.Windows.Forms.Label();
            this.zPanel = new System.Windows.Forms.Panel();
            this.zPath = new System.Windows.Forms.TextBox();
            this.zStart = new QuateZo.RoundCornerButton();
            this.groupBox1 = new QuateZo.RoundGroupBox();
            this.zAgreement = new System.Windows.Forms.LinkLabel();
            this.zCbLabel = new System.Windows.Forms.Label();
            this.zProgressBar = new System.Windows.Forms.ProgressBar();
            this.zState = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.zMIn = new System.Windows.Forms.Button();
            this.zClose = new System.Windows.Forms.Button();
            this.zSelect = new System.Windows.Forms.Button();
            this.zCbImage = new System.Windows.Forms.PictureBox();
            this.zPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zCbImage)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.label1.Location = new System.Drawing.Point(274, 184);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(239, 29);
            this.label1.TabIndex = 2;
            this.label1.Text = "最i玩系统支持库";
            // 
            // zPanel
            // 
            this.zPanel.Controls.Add(this.zPath);
            this.zPanel.Controls.Add(this.zStart);
            this.zPanel.Controls.Add(this.groupBox1);
            this.zPanel.Controls.Add(this.zAgreement);
            this.zPanel.Controls.Add(this.zCbLabel);
            this.zPanel.Controls.Add(this.zCbImage);
            this.zPanel.Location = new System.Drawing.Point(0, 228);
            this.zPanel.Name = "zPanel";
            this.zPanel.Size = new System.Drawing.Size(799, 221);
            this.zPanel.TabIndex = 9;
            // 
            // zPath
            // 
            this.zPath.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.zPath.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.zPath.Location = new System.Drawing.Point(27, 115);
            this.zPath.Margin = new System.Windows.Forms.Padding(10);
            this.zPath.Name = "zPath";
            this.zPath.Size = new System.Drawing.Size(686, 22);
            this.zPath.TabIndex = 10;
            this.zPath.Text = "C:\\Program Files (x86)\\solvazo";
            // 
            // zStart
            // 
            this.zStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(15)))));
            this.zStart.FlatAppearance.BorderSize = 0;
            this.zStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zStart.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.zStart.Location = new System.Drawing.Point(296, 20);
            this.zStart.Name = "zStart";
            this.zStart.Size = new System.Drawing.Size(200, 60);
            this.zStart.TabIndex = 9;
            this.zStart.Text = "开始安装";
            this.zStart.UseVisualStyleBackColor = false;
            this.zStart.Click += new System.EventHandler(this.zStart_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.zSelect);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(24, 89);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(750, 65);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            // 
            // zAgreement
            // 
            this.zAgreement.AutoSize = true;
            this.zAgreement.Location = new System.Drawing.Point(404, 184);
            this.zAgreement.Name = "zAgreement";
            this.zAgreement.Size = new System.Drawing.Size(140, 14);
            this.zAgreement.TabIndex = 14;
            this.zAgreement.TabStop = true;
            this.zAgreement.Text = "最i玩云真机用户协议";
            this.zAgreement.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.zAgreement_LinkClicked);
            // 
            // zCbLabel
            // 
            this.zCbLabel.AutoSize = true;
            this.zCbLabel.BackColor = System.Drawing.Color.Transparent;
            this.zCbLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.zCbLabel.Location = new System.Drawing.Point(229, 183);
            this.zCbLabel.Name = "zCbLabel";
            this.zCbLabel.Size = new System.Drawing.Size(168, 14);
            this.zCbLabel.TabIndex = 13;
            this.zCbLabel.Text = "安装表示您已阅读并同意 ";
            this.zCbLabel.Click += new System.EventHandler(this.zCbAccept_click);
            // 
            // zProgressBar
            // 
            this.zProgressBar.Location = new System.Drawing.Point(24, 337);
            this.zProgressBar.Name = "zProgressBar";
            this.zProgressBar.Size = new System.Drawing.Size(747, 23);
            this.zProgressBar.TabIndex = 10;
            // 
            // zState
            // 
            this.zState.AutoSize = true;
            this.zState.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.zState.Location = new System.Drawing.Point(283, 313);
            this.zState.Name = "zState";
            this.zState.Size = new System.Drawing.Size(153, 19);
            this.zState.TabIndex = 11;
            this.zState.Text = "正在下载文件...";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::QuateZo.Properties.Resources.logo;
            this.pictureBox1.Location = new System.Drawing.Point(283, 53);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(220, 115);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // zMIn
            // 
            this.zMIn.BackColor = System.Drawing.Color.Transparent;
            this.zMIn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.zMIn.FlatAppearance.BorderSize = 0;
            this.zMIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zMIn.Image = global::QuateZo.Properties.Resources.min;
            this.zMIn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.zMIn.Location = new System.Drawing.Point(718, 12);
            this.zMIn.Name = "zMIn";
            this.zMIn.Size = new System.Drawing.Size(26, 26);
            this.zMIn.TabIndex = 0;
            this.zMIn.UseVisualStyleBackColor = false;
            this.zMIn.Click += new System.EventHandler(this.zMIn_Click);
            // 
            // zClose
            // 
            this.zClose.BackColor = System.Drawing.Color.Transparent;
            this.zClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.zClose.FlatAppearance.BorderSize = 0;
            this.zClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zClose.Image = global::QuateZo.Properties.Resources.close;
            this.zClose.Location = new System.Drawing.Point(759, 13);
            this.zClose.Name = "zClose";
            this.zClose.Size = new System.Drawing.Size(26, 26);
            this.zClose.TabIndex = 0;
            this.zClose.UseVisualStyleBackColor = false;
            this.zClose.Click += new System.EventHandler(this.zClose_Click);
            // 
            // zSelect
            // 
            this.zSelect.FlatAppearance.BorderSize = 0;
            this.zSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zSelect.Image = global::QuateZo.Properties.Resources.select;
            this.zSelect.Location = new System.Drawing.Point(701, 25);
            this.zSelect.Name = "zSelect";
            this.zSelect.Size = new System.Drawing.Size(40, 23);
            this.zSelect.TabIndex = 0;
            this.zSelect.UseVisualStyleBackColor = true;
            this.zSelect.Click += new System.EventHandler(this.zSelect_Click);
            // 
            // zCbImage
            // 
            this.zCbImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.zCbImage.Image = global::QuateZo.Properties.Resources.checkbox;
            this.zCbImage.Location = new System.Drawing.Point(203, 180);
            this.zCbImage.Name = "zCbImage";
            this.zCbImage.Size = new System.Drawing.Size(20, 20);
            this.zCbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.zCbImage.TabIndex = 12;
            this.zCbImage.TabStop = false;
            this.zCbImage.Click += new System.EventHandler(this.zCbAccept_click);
            // 
            // InstallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.zMIn);
            this.Controls.Add(this.zClose);
            this.Controls.Add(this.zPanel);
            this.Controls.Add(this.zState);
            this.Controls.Add(this.zProgressBar);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InstallForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.InstallForm_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.InstallForm_MouseDown);
            this.MouseLeave += new System.EventHandler(this.InstallForm_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.InstallForm_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.InstallForm_MouseUp);
            this.zPanel.ResumeLayout(false);
            this.zPanel.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zCbImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button zClose;
        private System.Windows.Forms.Button zMIn;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel zPanel;
        private System.Windows.Forms.TextBox zPath;
        private RoundCornerButton zStart;
        private RoundGroupBox groupBox1;
        private System.Windows.Forms.Button zSelect;
        private System.Windows.Forms.LinkLabel zAgreement;
        private System.Windows.Forms.Label zCbLabel;
        private System.Windows.Forms.PictureBox zCbImage;
        private System.Windows.Forms.ProgressBar zProgressBar;
        private System.Windows.Forms.Label zState;
    }
}
