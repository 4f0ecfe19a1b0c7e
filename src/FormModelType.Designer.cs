namespace DRAVERIX.BF.BF480.View
{
    partial class FormModelType
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormModelType));
            this.label_ModelType = new System.Windows.Forms.Label();
            this.label_FreqRange = new System.Windows.Forms.Label();
            this.cbB_ModelType = new System.Windows.Forms.ComboBox();
            this.cbB_FreqRange = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_ModelType
            // 
            this.label_ModelType.Location = new System.Drawing.Point(17, 26);
            this.label_ModelType.Name = "label_ModelType";
            this.label_ModelType.Size = new System.Drawing.Size(116, 38);
            this.label_ModelType.TabIndex = 0;
            this.label_ModelType.Text = "机型：";
            this.label_ModelType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_FreqRange
            // 
            this.label_FreqRange.Location = new System.Drawing.Point(17, 64);
            this.label_FreqRange.Name = "label_FreqRange";
            this.label_FreqRange.Size = new System.Drawing.Size(116, 38);
            this.label_FreqRange.TabIndex = 1;
            this.label_FreqRange.Text = "频段：";
            this.label_FreqRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbB_ModelType
            // 
            this.cbB_ModelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_ModelType.FormattingEnabled = true;
            this.cbB_ModelType.Items.AddRange(new object[] {
            "BF-480(VHF)",
            "BF-480(UHF)"});
            this.cbB_ModelType.Location = new System.Drawing.Point(139, 35);
            this.cbB_ModelType.Name = "cbB_ModelType";
            this.cbB_ModelType.Size = new System.Drawing.Size(185, 23);
            this.cbB_ModelType.TabIndex = 2;
            this.cbB_ModelType.SelectedIndexChanged += new System.EventHandler(this.cbB_ModelType_SelectedIndexChanged);
            // 
            // cbB_FreqRange
            // 
            this.cbB_FreqRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_FreqRange.FormattingEnabled = true;
            this.cbB_FreqRange.Location = new System.Drawing.Point(139, 73);
            this.cbB_FreqRange.Name = "cbB_FreqRange";
            this.cbB_FreqRange.Size = new System.Drawing.Size(185, 23);
            this.cbB_FreqRange.TabIndex = 3;
            this.cbB_FreqRange.SelectedIndexChanged += new System.EventHandler(this.cbB_FreqRange_SelectedIndexChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(91, 129);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 36);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定(O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(264, 129);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 36);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "确定(C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormModelType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 193);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbB_FreqRange);
            this.Controls.Add(this.cbB_ModelType);
            this.Controls.Add(this.label_FreqRange);
            this.Controls.Add(this.label_ModelType);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormModelType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "机型选择";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label_ModelType;
        private System.Windows.Forms.Label label_FreqRange;
        private System.Windows.Forms.ComboBox cbB_ModelType;
        private System.Windows.Forms.ComboBox cbB_FreqRange;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
