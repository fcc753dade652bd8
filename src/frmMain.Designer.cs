namespace RocksmithToolsLauncher
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnCFSM;
        private System.Windows.Forms.Button btnToolkit;
        private System.Windows.Forms.Button btnCGT;
        private System.Windows.Forms.ToolTip toolTip;
        private LedBulb ledWine;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Panel pnlTaskBar;
        private System.Windows.Forms.PictureBox picOS;
        private System.Windows.Forms.TableLayoutPanel tlpMenu;
        private System.Windows.Forms.Button btnTextCGT;
        private System.Windows.Forms.Button btnTextToolkit;
        private System.Windows.Forms.Button btnTextCFSM;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.btnCFSM = new System.Windows.Forms.Button();
            this.btnToolkit = new System.Windows.Forms.Button();
            this.btnCGT = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlTaskBar = new System.Windows.Forms.Panel();
            this.picOS = new System.Windows.Forms.PictureBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnTextCGT = new System.Windows.Forms.Button();
            this.btnTextToolkit = new System.Windows.Forms.Button();
            this.btnTextCFSM = new System.Windows.Forms.Button();
            this.ledWine = new LedBulb();
            this.pnlTaskBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOS)).BeginInit();
            this.tlpMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCFSM
            // 
            this.btnCFSM.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCFSM.BackColor = System.Drawing.Color.Transparent;
            this.btnCFSM.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlText;
            this.btnCFSM.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.btnCFSM.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Chartreuse;
            this.btnCFSM.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnCFSM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCFSM.Image = ((System.Drawing.Image)(resources.GetObject("btnCFSM.Image")));
            this.btnCFSM.Location = new System.Drawing.Point(8, 7);
            this.btnCFSM.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.btnCFSM.Name = "btnCFSM";
            this.btnCFSM.Size = new System.Drawing.Size(44, 44);
            this.btnCFSM.TabIndex = 6;
            this.btnCFSM.TabStop = false;
            this.btnCFSM.UseVisualStyleBackColor = false;
            this.btnCFSM.Click += new System.EventHandler(this.btnCFSM_Click);
            // 
            // btnToolkit
            // 
            this.btnToolkit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnToolkit.BackColor = System.Drawing.Color.Transparent;
            this.btnToolkit.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlText;
            this.btnToolkit.FlatAppearance.BorderSize = 0;
            this.btnToolkit.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.btnToolkit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Chartreuse;
            this.btnToolkit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnToolkit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnToolkit.Image = ((System.Drawing.Image)(resources.GetObject("btnToolkit.Image")));
            this.btnToolkit.Location = new System.Drawing.Point(8, 66);
            this.btnToolkit.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.btnToolkit.Name = "btnToolkit";
            this.btnToolkit.Size = new System.Drawing.Size(44, 44);
            this.btnToolkit.TabIndex = 7;
            this.btnToolkit.TabStop = false;
            this.btnToolkit.UseVisualStyleBackColor = false;
            this.btnToolkit.Click += new System.EventHandler(this.btnToolkit_Click);
            // 
            // btnCGT
            // 
            this.btnCGT.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCGT.BackColor = System.Drawing.Color.Transparent;
            this.btnCGT.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlText;
            this.btnCGT.FlatAppearance.BorderSize = 0;
            this.btnCGT.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.btnCGT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Chartreuse;
            this.btnCGT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnCGT.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCGT.Image = ((System.Drawing.Image)(resources.GetObject("btnCGT.Image")));
            this.btnCGT.Location = new System.Drawing.Point(8, 126);
            this.btnCGT.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.btnCGT.Name = "btnCGT";
            this.btnCGT.Size = new System.Drawing.Size(44, 44);
            this.btnCGT.TabIndex = 8;
            this.btnCGT.TabStop = false;
            this.btnCGT.UseVisualStyleBackColor = false;
            this.btnCGT.Click += new System.EventHandler(this.btnCGT_Click);
            // 
            // toolTip
            // 
            this.toolTip.IsBalloon = true;
            // 
            // pnlTaskBar
            // 
            this.pnlTaskBar.BackColor = System.Drawing.Color.RoyalBlue;
            this.pnlTaskBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTaskBar.Controls.Add(this.picOS);
            this.pnlTaskBar.Controls.Add(this.lblStatus);
            this.pnlTaskBar.Controls.Add(this.ledWine);
            this.pnlTaskBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTaskBar.Location = new System.Drawing.Point(0, 190);
            this.pnlTaskBar.Name = "pnlTaskBar";
            this.pnlTaskBar.Size = new System.Drawing.Size(400, 23);
            this.pnlTaskBar.TabIndex = 14;
            // 
            // picOS
            // 
            this.picOS.BackColor = System.Drawing.Color.LightGray;
            this.picOS.Image = ((System.Drawing.Image)(resources.GetObject("picOS.Image")));
            this.picOS.Location = new System.Drawing.Point(1, 2);
            this.picOS.Name = "picOS";
            this.picOS.Size = new System.Drawing.Size(18, 19);
            this.picOS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picOS.TabIndex = 15;
            this.picOS.TabStop = false;
            this.picOS.Click += new System.EventHandler(this.picOS_Click);
            this.picOS.MouseEnter += new System.EventHandler(this.picOS_MouseEnter);
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.SystemColors.Control;
            this.lblStatus.Location = new System.Drawing.Point(26, 2);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(346, 19);
            this.lblStatus.TabIndex = 13;
            this.lblStatus.Text = "  ";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlpMenu
            // 
            this.tlpMenu.BackColor = System.Drawing.Color.Transparent;
            this.tlpMenu.ColumnCount = 2;
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.06173F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.93827F));
            this.tlpMenu.Controls.Add(this.btnTextCGT, 1, 2);
            this.tlpMenu.Controls.Add(this.btnTextToolkit, 1, 1);
            this.tlpMenu.Controls.Add(this.btnCGT, 0, 2);
            this.tlpMenu.Controls.Add(this.btnCFSM, 0, 0);
            this.tlpMenu.Controls.Add(this.btnTextCFSM, 1, 0);
            this.tlpMenu.Controls.Add(this.btnToolkit, 0, 1);
            this.tlpMenu.Location = new System.Drawing.Point(9, 4);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 3;
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMenu.Size = new System.Drawing.Size(387, 179);
            this.tlpMenu.TabIndex = 15;
            // 
            // btnTextCGT
            // 
            this.btnTextCGT.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnTextCGT.AutoSize = true;
            this.btnTextCGT.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnTextCGT.BackColor = System.Drawing.Color.Transparent;
            this.btnTextCGT.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlText;
            this.btnTextCGT.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.btnTextCGT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Chartreuse;
            this.btnTextCGT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnTextCGT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTextCGT.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTextCGT.ForeColor = System.Drawing.Color.White;
            this.btnTextCGT.Location = new System.Drawing.Point(61, 132);
            this.btnTextCGT.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.btnTextCGT.Name = "btnTextCGT";
            this.btnTextCGT.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnTextCGT.Size = new System.Drawing.Size(316, 32);
            this.btnTextCGT.TabIndex = 17;
            this.btnTextCGT.TabStop = false;
            this.btnTextCGT.Text = "<WARNING> Did not find Custom Game Toolkit";
            this.btnTextCGT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTextCGT.UseVisualStyleBackColor = false;
            this.btnTextCGT.Click += new System.EventHandler(this.btnCGT_Click);
            // 
            // btnTextToolkit
            // 
            this.btnTextToolkit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnTextToolkit.AutoSize = true;
            this.btnTextToolkit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnTextToolkit.BackColor = System.Drawing.Color.Transparent;
            this.btnTextToolkit.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlText;
            this.btnTextToolkit.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.btnTextToolkit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Chartreuse;
            this.btnTextToolkit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnTextToolkit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTextToolkit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTextToolkit.ForeColor = System.Drawing.Color.White;
            this.btnTextToolkit.Location = new System.Drawing.Point(61, 72);
            this.btnTextToolkit.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.btnTextToolkit.Name = "btnTextToolkit";
            this.btnTextToolkit.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnTextToolkit.Size = new System.Drawing.Size(292, 32);
            this.btnTextToolkit.TabIndex = 18;
            this.btnTextToolkit.TabStop = false;
            this.btnTextToolkit.Text = "<WARNING> Did not find Rocksmith Toolkit";
            this.btnTextToolkit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTextToolkit.UseVisualStyleBackColor = false;
            this.btnTextToolkit.Click += new System.EventHandler(this.btnToolkit_Click);
            // 
            // btnTextCFSM
            // 
            this.btnTextCFSM.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnTextCFSM.AutoSize = true;
            this.btnTextCFSM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnTextCFSM.BackColor = System.Drawing.Color.Transparent;
            this.btnTextCFSM.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlText;
            this.btnTextCFSM.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.btnTextCFSM.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Chartreuse;
            this.btnTextCFSM.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnTextCFSM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTextCFSM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTextCFSM.ForeColor = System.Drawing.Color.White;
            this.btnTextCFSM.Location = new System.Drawing.Point(61, 13);
            this.btnTextCFSM.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.btnTextCFSM.Name = "btnTextCFSM";
            this.btnTextCFSM.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnTextCFSM.Size = new System.Drawing.Size(217, 32);
            this.btnTextCFSM.TabIndex = 16;
            this.btnTextCFSM.TabStop = false;
            this.btnTextCFSM.Text = "<WARNING> Did not find CFSM";
            this.btnTextCFSM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTextCFSM.UseVisualStyleBackColor = false;
            this.btnTextCFSM.Click += new System.EventHandler(this.btnCFSM_Click);
            // 
            // ledWine
            // 
            this.ledWine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ledWine.Location = new System.Drawing.Point(378, 2);
            this.ledWine.Name = "ledWine";
            this.ledWine.On = true;
            this.ledWine.Size = new System.Drawing.Size(17, 19);
            this.ledWine.TabIndex = 12;
            this.toolTip.SetToolTip(this.ledWine, "Mac Status Indicator\r\nWant to help? Click Me!");
            this.ledWine.Click += new System.EventHandler(this.ledWine_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.BackgroundImage = global::RocksmithToolsLauncher.Properties.Resources.macmojave_640;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(400, 213);
            this.Controls.Add(this.tlpMenu);
            this.Controls.Add(this.pnlTaskBar);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rocksmith Tools Launcher for Mac";
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.pnlTaskBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picOS)).EndInit();
            this.tlpMenu.ResumeLayout(false);
            this.tlpMenu.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
