namespace LicenseTool
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.txtEncodedSerialNumber = new System.Windows.Forms.TextBox();
            this.btnDecode = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDecodedSerialNumber = new System.Windows.Forms.TextBox();
            this.btnCreateLicenseString = new System.Windows.Forms.Button();
            this.txtDecodedLicenseString = new System.Windows.Forms.TextBox();
            this.btnEncode = new System.Windows.Forms.Button();
            this.txtEncodedLicenseString = new System.Windows.Forms.TextBox();
            this.btnIsLicenseValid = new System.Windows.Forms.Button();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnGenerateSerialNumber = new System.Windows.Forms.Button();
            this.btnEncodeSerialNumber = new System.Windows.Forms.Button();
            this.txtComputer = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtEncodedSerialNumber
            // 
            this.txtEncodedSerialNumber.BackColor = System.Drawing.Color.LightGreen;
            this.txtEncodedSerialNumber.Font = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEncodedSerialNumber.Location = new System.Drawing.Point(38, 80);
            this.txtEncodedSerialNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtEncodedSerialNumber.Name = "txtEncodedSerialNumber";
            this.txtEncodedSerialNumber.Size = new System.Drawing.Size(292, 35);
            this.txtEncodedSerialNumber.TabIndex = 0;
            // 
            // btnDecode
            // 
            this.btnDecode.Location = new System.Drawing.Point(38, 134);
            this.btnDecode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDecode.Name = "btnDecode";
            this.btnDecode.Size = new System.Drawing.Size(292, 44);
            this.btnDecode.TabIndex = 1;
            this.btnDecode.Text = "Create License String";
            this.btnDecode.UseVisualStyleBackColor = true;
            this.btnDecode.Click += new System.EventHandler(this.btnDecode_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(198, 21);
            this.label1.TabIndex = 2;
            this.label1.Text = "Serial Number from User:";
            // 
            // txtDecodedSerialNumber
            // 
            this.txtDecodedSerialNumber.Location = new System.Drawing.Point(585, 104);
            this.txtDecodedSerialNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDecodedSerialNumber.Name = "txtDecodedSerialNumber";
            this.txtDecodedSerialNumber.Size = new System.Drawing.Size(213, 27);
            this.txtDecodedSerialNumber.TabIndex = 3;
            this.txtDecodedSerialNumber.Visible = false;
            // 
            // btnCreateLicenseString
            // 
            this.btnCreateLicenseString.Location = new System.Drawing.Point(411, 134);
            this.btnCreateLicenseString.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCreateLicenseString.Name = "btnCreateLicenseString";
            this.btnCreateLicenseString.Size = new System.Drawing.Size(138, 28);
            this.btnCreateLicenseString.TabIndex = 4;
            this.btnCreateLicenseString.Text = "Create License String";
            this.btnCreateLicenseString.UseVisualStyleBackColor = true;
            this.btnCreateLicenseString.Visible = false;
            this.btnCreateLicenseString.Click += new System.EventHandler(this.btnCreateLicenseString_Click);
            // 
            // txtDecodedLicenseString
            // 
            this.txtDecodedLicenseString.Location = new System.Drawing.Point(585, 145);
            this.txtDecodedLicenseString.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDecodedLicenseString.Name = "txtDecodedLicenseString";
            this.txtDecodedLicenseString.Size = new System.Drawing.Size(213, 27);
            this.txtDecodedLicenseString.TabIndex = 5;
            this.txtDecodedLicenseString.Visible = false;
            // 
            // btnEncode
            // 
            this.btnEncode.Location = new System.Drawing.Point(472, 199);
            this.btnEncode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEncode.Name = "btnEncode";
            this.btnEncode.Size = new System.Drawing.Size(87, 28);
            this.btnEncode.TabIndex = 6;
            this.btnEncode.Text = "Encode";
            this.btnEncode.UseVisualStyleBackColor = true;
            this.btnEncode.Visible = false;
            this.btnEncode.Click += new System.EventHandler(this.btnEncode_Click);
            // 
            // txtEncodedLicenseString
            // 
            this.txtEncodedLicenseString.BackColor = System.Drawing.Color.LightGreen;
            this.txtEncodedLicenseString.Font = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEncodedLicenseString.Location = new System.Drawing.Point(39, 237);
            this.txtEncodedLicenseString.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtEncodedLicenseString.Name = "txtEncodedLicenseString";
            this.txtEncodedLicenseString.ReadOnly = true;
            this.txtEncodedLicenseString.Size = new System.Drawing.Size(291, 35);
            this.txtEncodedLicenseString.TabIndex = 7;
            // 
            // btnIsLicenseValid
            // 
            this.btnIsLicenseValid.Location = new System.Drawing.Point(279, 318);
            this.btnIsLicenseValid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnIsLicenseValid.Name = "btnIsLicenseValid";
            this.btnIsLicenseValid.Size = new System.Drawing.Size(173, 41);
            this.btnIsLicenseValid.TabIndex = 8;
            this.btnIsLicenseValid.Text = "Is License Valid";
            this.btnIsLicenseValid.UseVisualStyleBackColor = true;
            this.btnIsLicenseValid.Visible = false;
            this.btnIsLicenseValid.Click += new System.EventHandler(this.btnIsLicenseValid_Click);
            // 
            // txtResult
            // 
            this.txtResult.BackColor = System.Drawing.Color.IndianRed;
            this.txtResult.Location = new System.Drawing.Point(533, 337);
            this.txtResult.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtResult.Name = "txtResult";
            this.txtResult.Size = new System.Drawing.Size(64, 27);
            this.txtResult.TabIndex = 9;
            this.txtResult.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(34, 203);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(352, 21);
            this.label2.TabIndex = 10;
            this.label2.Text = "License String to enter into DalroNo:";
            // 
            // btnGenerateSerialNumber
            // 
            this.btnGenerateSerialNumber.Location = new System.Drawing.Point(362, 13);
            this.btnGenerateSerialNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGenerateSerialNumber.Name = "btnGenerateSerialNumber";
            this.btnGenerateSerialNumber.Size = new System.Drawing.Size(213, 28);
            this.btnGenerateSerialNumber.TabIndex = 11;
            this.btnGenerateSerialNumber.Text = "Generate Serial Number ->";
            this.btnGenerateSerialNumber.UseVisualStyleBackColor = true;
            this.btnGenerateSerialNumber.Visible = false;
            this.btnGenerateSerialNumber.Click += new System.EventHandler(this.btnGenerateSerialNumber_Click);
            // 
            // btnEncodeSerialNumber
            // 
            this.btnEncodeSerialNumber.Location = new System.Drawing.Point(432, 80);
            this.btnEncodeSerialNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEncodeSerialNumber.Name = "btnEncodeSerialNumber";
            this.btnEncodeSerialNumber.Size = new System.Drawing.Size(87, 28);
            this.btnEncodeSerialNumber.TabIndex = 12;
            this.btnEncodeSerialNumber.Text = "<- Encode";
            this.btnEncodeSerialNumber.UseVisualStyleBackColor = true;
            this.btnEncodeSerialNumber.Visible = false;
            this.btnEncodeSerialNumber.Click += new System.EventHandler(this.btnEncodeSerialNumber_Click);
            // 
            // txtComputer
            // 
            this.txtComputer.Location = new System.Drawing.Point(533, 302);
            this.txtComputer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtComputer.Name = "txtComputer";
            this.txtComputer.Size = new System.Drawing.Size(124, 27);
            this.txtComputer.TabIndex = 14;
            this.txtComputer.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(428, 297);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 21);
            this.label3.TabIndex = 15;
            this.label3.Text = "Computer:";
            this.label3.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightBlue;
            this.ClientSize = new System.Drawing.Size(451, 365);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtComputer);
            this.Controls.Add(this.btnEncodeSerialNumber);
            this.Controls.Add(this.btnGenerateSerialNumber);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.btnIsLicenseValid);
            this.Controls.Add(this.txtEncodedLicenseString);
            this.Controls.Add(this.btnEncode);
            this.Controls.Add(this.txtDecodedLicenseString);
            this.Controls.Add(this.btnCreateLicenseString);
            this.Controls.Add(this.txtDecodedSerialNumber);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnDecode);
            this.Controls.Add(this.txtEncodedSerialNumber);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DalroNo License Tool - v1.0";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtEncodedSerialNumber;
        private System.Windows.Forms.Button btnDecode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDecodedSerialNumber;
        private System.Windows.Forms.Button btnCreateLicenseString;
        private System.Windows.Forms.TextBox txtDecodedLicenseString;
        private System.Windows.Forms.Button btnEncode;
        private System.Windows.Forms.TextBox txtEncodedLicenseString;
        private System.Windows.Forms.Button btnIsLicenseValid;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnGenerateSerialNumber;
        private System.Windows.Forms.Button btnEncodeSerialNumber;
        private System.Windows.Forms.TextBox txtComputer;
        private System.Windows.Forms.Label label3;
    }
}
