namespace ixteRix
{
    partial class GUI
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUI));
            this.ConsoleOutput = new System.Windows.Forms.RichTextBox();
            this.Compress = new System.Windows.Forms.Button();
            this.Decompress = new System.Windows.Forms.Button();
            this.openInput = new System.Windows.Forms.OpenFileDialog();
            this.saveOutput = new System.Windows.Forms.SaveFileDialog();
            this.openInputComp = new System.Windows.Forms.OpenFileDialog();
            this.openOutputComp = new System.Windows.Forms.OpenFileDialog();
            this.calvilin = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.calvilin)).BeginInit();
            this.SuspendLayout();
            // 
            // ConsoleOutput
            // 
            this.ConsoleOutput.BackColor = System.Drawing.Color.Black;
            this.ConsoleOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ConsoleOutput.ForeColor = System.Drawing.Color.White;
            this.ConsoleOutput.Location = new System.Drawing.Point(12, 65);
            this.ConsoleOutput.Name = "ConsoleOutput";
            this.ConsoleOutput.Size = new System.Drawing.Size(546, 206);
            this.ConsoleOutput.TabIndex = 0;
            this.ConsoleOutput.Text = "";
            // 
            // Compress
            // 
            this.Compress.Location = new System.Drawing.Point(400, 12);
            this.Compress.Name = "Compress";
            this.Compress.Size = new System.Drawing.Size(158, 47);
            this.Compress.TabIndex = 1;
            this.Compress.Text = "Compress";
            this.Compress.UseVisualStyleBackColor = true;
            this.Compress.Click += new System.EventHandler(this.Compress_Click);
            // 
            // Decompress
            // 
            this.Decompress.Location = new System.Drawing.Point(236, 12);
            this.Decompress.Name = "Decompress";
            this.Decompress.Size = new System.Drawing.Size(158, 47);
            this.Decompress.TabIndex = 2;
            this.Decompress.Text = "Decompress";
            this.Decompress.UseVisualStyleBackColor = true;
            this.Decompress.Click += new System.EventHandler(this.Decompress_Click);
            // 
            // openInput
            // 
            this.openInput.FileName = "*";
            this.openInput.Title = "Select file to decompress";
            // 
            // saveOutput
            // 
            this.saveOutput.FileName = "decompressed";
            this.saveOutput.Title = "Decompressed filename";
            // 
            // openInputComp
            // 
            this.openInputComp.FileName = "decompressed";
            this.openInputComp.Title = "Select file to compress";
            // 
            // openOutputComp
            // 
            this.openOutputComp.Title = "Select your savegame";
            // 
            // calvilin
            // 
            this.calvilin.Image = global::ixteRix.Properties.Resources.calvilin;
            this.calvilin.Location = new System.Drawing.Point(13, 13);
            this.calvilin.Name = "calvilin";
            this.calvilin.Size = new System.Drawing.Size(207, 46);
            this.calvilin.TabIndex = 3;
            this.calvilin.TabStop = false;
            // 
            // GUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 283);
            this.Controls.Add(this.calvilin);
            this.Controls.Add(this.Decompress);
            this.Controls.Add(this.Compress);
            this.Controls.Add(this.ConsoleOutput);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GUI";
            this.Text = "Generic GUI by calvilin v1.0";
            ((System.ComponentModel.ISupportInitialize)(this.calvilin)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RichTextBox ConsoleOutput;
        private System.Windows.Forms.Button Compress;
        private System.Windows.Forms.Button Decompress;
        private System.Windows.Forms.OpenFileDialog openInput;
        private System.Windows.Forms.SaveFileDialog saveOutput;
        private System.Windows.Forms.OpenFileDialog openInputComp;
        private System.Windows.Forms.OpenFileDialog openOutputComp;
        private System.Windows.Forms.PictureBox calvilin;
    }
}
