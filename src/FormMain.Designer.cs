namespace AnyPictureScramble
{
    partial class FormMain
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.pictureBoxOriginal = new System.Windows.Forms.PictureBox();
            this.pictureBoxPuzzle = new System.Windows.Forms.PictureBox();
            this.buttonNew = new System.Windows.Forms.Button();
            this.buttonHint = new System.Windows.Forms.Button();
            this.buttonPuzzle = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.labelTime = new System.Windows.Forms.Label();
            this.labelTime1 = new System.Windows.Forms.Label();
            this.labelMove = new System.Windows.Forms.Label();
            this.labelMove1 = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.pictureBoxDonation = new System.Windows.Forms.PictureBox();
            this.contextMenuStripMore = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemUserManual = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDonate = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemWebsite = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemProductOnline = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonMore = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOriginal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPuzzle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDonation)).BeginInit();
            this.contextMenuStripMore.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxOriginal
            // 
            this.pictureBoxOriginal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxOriginal.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxOriginal.Location = new System.Drawing.Point(14, 12);
            this.pictureBoxOriginal.Name = "pictureBoxOriginal";
            this.pictureBoxOriginal.Size = new System.Drawing.Size(513, 386);
            this.pictureBoxOriginal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxOriginal.TabIndex = 0;
            this.pictureBoxOriginal.TabStop = false;
            // 
            // pictureBoxPuzzle
            // 
            this.pictureBoxPuzzle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxPuzzle.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPuzzle.Location = new System.Drawing.Point(14, 12);
            this.pictureBoxPuzzle.Name = "pictureBoxPuzzle";
            this.pictureBoxPuzzle.Size = new System.Drawing.Size(513, 386);
            this.pictureBoxPuzzle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPuzzle.TabIndex = 2;
            this.pictureBoxPuzzle.TabStop = false;
            this.pictureBoxPuzzle.Visible = false;
            this.pictureBoxPuzzle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxPuzzle_MouseDown);
            // 
            // buttonNew
            // 
            this.buttonNew.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonNew.Location = new System.Drawing.Point(14, 447);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(124, 25);
            this.buttonNew.TabIndex = 3;
            this.buttonNew.Text = "New Game";
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonHint
            // 
            this.buttonHint.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonHint.Location = new System.Drawing.Point(274, 447);
            this.buttonHint.Name = "buttonHint";
            this.buttonHint.Size = new System.Drawing.Size(124, 25);
            this.buttonHint.TabIndex = 4;
            this.buttonHint.Text = "Show Original";
            this.buttonHint.UseVisualStyleBackColor = true;
            this.buttonHint.Visible = false;
            this.buttonHint.Click += new System.EventHandler(this.buttonHint_Click);
            // 
            // buttonPuzzle
            // 
            this.buttonPuzzle.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonPuzzle.Location = new System.Drawing.Point(274, 447);
            this.buttonPuzzle.Name = "buttonPuzzle";
            this.buttonPuzzle.Size = new System.Drawing.Size(124, 25);
            this.buttonPuzzle.TabIndex = 5;
            this.buttonPuzzle.Text = "Hide Original";
            this.buttonPuzzle.UseVisualStyleBackColor = true;
            this.buttonPuzzle.Visible = false;
            this.buttonPuzzle.Click += new System.EventHandler(this.buttonPuzzle_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonStart.Location = new System.Drawing.Point(144, 447);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(124, 25);
            this.buttonStart.TabIndex = 6;
            this.buttonStart.Text = "Scramble && Play";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // labelTime
            // 
            this.labelTime.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labelTime.AutoSize = true;
            this.labelTime.BackColor = System.Drawing.Color.Transparent;
            this.labelTime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTime.Location = new System.Drawing.Point(11, 411);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(85, 14);
            this.labelTime.TabIndex = 7;
            this.labelTime.Text = "Time passed:";
            // 
            // labelTime1
            // 
            this.labelTime1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labelTime1.AutoSize = true;
            this.labelTime1.BackColor = System.Drawing.Color.Transparent;
            this.labelTime1.Location = new System.Drawing.Point(141, 411);
            this.labelTime1.Name = "labelTime1";
            this.labelTime1.Size = new System.Drawing.Size(50, 14);
            this.labelTime1.TabIndex = 8;
            this.labelTime1.Text = "0:00:00";
            // 
            // labelMove
            // 
            this.labelMove.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labelMove.AutoSize = true;
            this.labelMove.BackColor = System.Drawing.Color.Transparent;
            this.labelMove.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMove.Location = new System.Drawing.Point(12, 425);
            this.labelMove.Name = "labelMove";
            this.labelMove.Size = new System.Drawing.Size(50, 14);
            this.labelMove.TabIndex = 9;
            this.labelMove.Text = "Moves:";
            // 
            // labelMove1
            // 
            this.labelMove1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labelMove1.AutoSize = true;
            this.labelMove1.BackColor = System.Drawing.Color.Transparent;
            this.labelMove1.Location = new System.Drawing.Point(141, 425);
            this.labelMove1.Name = "labelMove1";
            this.labelMove1.Size = new System.Drawing.Size(14, 14);
            this.labelMove1.TabIndex = 10;
            this.labelMove1.Text = "0";
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // pictureBoxDonation
            // 
            this.pictureBoxDonation.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pictureBoxDonation.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxDonation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxDonation.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDonation.Image")));
            this.pictureBoxDonation.Location = new System.Drawing.Point(417, 416);
            this.pictureBoxDonation.Name = "pictureBoxDonation";
            this.pictureBoxDonation.Size = new System.Drawing.Size(110, 23);
            this.pictureBoxDonation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxDonation.TabIndex = 12;
            this.pictureBoxDonation.TabStop = false;
            this.pictureBoxDonation.Click += new System.EventHandler(this.pictureBoxDonation_Click);
            // 
            // contextMenuStripMore
            // 
            this.contextMenuStripMore.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemUserManual,
            this.menuItemDonate,
            this.menuItemWebsite,
            this.menuItemProductOnline,
            this.toolStripSeparator1,
            this.menuItemUpdate,
            this.menuItemAbout});
            this.contextMenuStripMore.Name = "contextMenuStripMore";
            this.contextMenuStripMore.Size = new System.Drawing.Size(158, 142);
            // 
            // menuItemUserManual
            // 
            this.menuItemUserManual.Image = ((System.Drawing.Image)(resources.GetObject("menuItemUserManual.Image")));
            this.menuItemUserManual.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.menuItemUserManual.Name = "menuItemUserManual";
            this.menuItemUserManual.Size = new System.Drawing.Size(157, 22);
            this.menuItemUserManual.Text = "User manual";
            this.menuItemUserManual.Click += new System.EventHandler(this.menuItemUserManual_Click);
            // 
            // menuItemDonate
            // 
            this.menuItemDonate.Image = ((System.Drawing.Image)(resources.GetObject("menuItemDonate.Image")));
            this.menuItemDonate.Name = "menuItemDonate";
            this.menuItemDonate.Size = new System.Drawing.Size(157, 22);
            this.menuItemDonate.Text = "Donate";
            this.menuItemDonate.Click += new System.EventHandler(this.menuItemDonate_Click);
            // 
            // menuItemWebsite
            // 
            this.menuItemWebsite.Image = ((System.Drawing.Image)(resources.GetObject("menuItemWebsite.Image")));
            this.menuItemWebsite.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.menuItemWebsite.Name = "menuItemWebsite";
            this.menuItemWebsite.Size = new System.Drawing.Size(157, 22);
            this.menuItemWebsite.Text = "Visit website";
            this.menuItemWebsite.Click += new System.EventHandler(this.menuItemWebsite_Click);
            // 
            // menuItemProductOnline
            // 
            this.menuItemProductOnline.Image = ((System.Drawing.Image)(resources.GetObject("menuItemProductOnline.Image")));
            this.menuItemProductOnline.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.menuItemProductOnline.Name = "menuItemProductOnline";
            this.menuItemProductOnline.Size = new System.Drawing.Size(157, 22);
            this.menuItemProductOnline.Text = "Product online";
            this.menuItemProductOnline.Click += new System.EventHandler(this.menuItemProductOnline_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(154, 6);
            // 
            // menuItemUpdate
            // 
            this.menuItemUpdate.Image = ((System.Drawing.Image)(resources.GetObject("menuItemUpdate.Image")));
            this.menuItemUpdate.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.menuItemUpdate.Name = "menuItemUpdate";
            this.menuItemUpdate.Size = new System.Drawing.Size(157, 22);
            this.menuItemUpdate.Text = "Check for update";
            this.menuItemUpdate.Click += new System.EventHandler(this.menuItemUpdate_Click);
            // 
            // menuItemAbout
            // 
            this.menuItemAbout.Image = ((System.Drawing.Image)(resources.GetObject("menuItemAbout.Image")));
            this.menuItemAbout.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.menuItemAbout.Name = "menuItemAbout";
            this.menuItemAbout.Size = new System.Drawing.Size(157, 22);
            this.menuItemAbout.Text = "About";
            this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
            // 
            // buttonMore
            // 
            this.buttonMore.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonMore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonMore.Location = new System.Drawing.Point(417, 447);
            this.buttonMore.Name = "buttonMore";
            this.buttonMore.Size = new System.Drawing.Size(111, 25);
            this.buttonMore.TabIndex = 14;
            this.buttonMore.Text = "More ..";
            this.buttonMore.UseVisualStyleBackColor = true;
            this.buttonMore.Click += new System.EventHandler(this.buttonMore_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(543, 483);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.buttonMore);
            this.Controls.Add(this.pictureBoxDonation);
            this.Controls.Add(this.labelMove1);
            this.Controls.Add(this.labelMove);
            this.Controls.Add(this.labelTime1);
            this.Controls.Add(this.labelTime);
            this.Controls.Add(this.pictureBoxOriginal);
            this.Controls.Add(this.buttonPuzzle);
            this.Controls.Add(this.buttonHint);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.pictureBoxPuzzle);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(551, 517);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Any Picture Scramble";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOriginal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPuzzle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDonation)).EndInit();
            this.contextMenuStripMore.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxOriginal;
        private System.Windows.Forms.PictureBox pictureBoxPuzzle;
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.Button buttonHint;
        private System.Windows.Forms.Button buttonPuzzle;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Label labelTime;
        private System.Windows.Forms.Label labelTime1;
        private System.Windows.Forms.Label labelMove;
        private System.Windows.Forms.Label labelMove1;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.PictureBox pictureBoxDonation;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMore;
        private System.Windows.Forms.ToolStripMenuItem menuItemUserManual;
        private System.Windows.Forms.ToolStripMenuItem menuItemDonate;
        private System.Windows.Forms.ToolStripMenuItem menuItemWebsite;
        private System.Windows.Forms.ToolStripMenuItem menuItemProductOnline;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuItemUpdate;
        private System.Windows.Forms.ToolStripMenuItem menuItemAbout;
        private System.Windows.Forms.Button buttonMore;
    }
}
