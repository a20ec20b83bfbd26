namespace ADH.Report
{
	partial class AttendanceFilterForm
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.lblGroups = new System.Windows.Forms.Label();
			this.lstGroups = new System.Windows.Forms.CheckedListBox();
			this.lblPrograms = new System.Windows.Forms.Label();
			this.lstPrograms = new System.Windows.Forms.CheckedListBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblGroups
			// 
			this.lblGroups.AutoSize = true;
			this.lblGroups.Location = new System.Drawing.Point(12, 9);
			this.lblGroups.Name = "lblGroups";
			this.lblGroups.Text = "Groups";
			// 
			// lstGroups
			// 
			this.lstGroups.CheckOnClick = true;
			this.lstGroups.DisplayMember = "Name";
			this.lstGroups.Location = new System.Drawing.Point(12, 28);
			this.lstGroups.Name = "lstGroups";
			this.lstGroups.Size = new System.Drawing.Size(180, 184);
			this.lstGroups.TabIndex = 0;
			// 
			// lblPrograms
			// 
			this.lblPrograms.AutoSize = true;
			this.lblPrograms.Location = new System.Drawing.Point(204, 9);
			this.lblPrograms.Name = "lblPrograms";
			this.lblPrograms.Text = "Programs";
			// 
			// lstPrograms
			// 
			this.lstPrograms.CheckOnClick = true;
			this.lstPrograms.DisplayMember = "Name";
			this.lstPrograms.Location = new System.Drawing.Point(204, 28);
			this.lstPrograms.Name = "lstPrograms";
			this.lstPrograms.Size = new System.Drawing.Size(180, 184);
			this.lstPrograms.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(228, 224);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(309, 224);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// AttendanceFilterForm
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(396, 259);
			this.Controls.Add(this.lblGroups);
			this.Controls.Add(this.lstGroups);
			this.Controls.Add(this.lblPrograms);
			this.Controls.Add(this.lstPrograms);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AttendanceFilterForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Attendance filter";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblGroups;
		private System.Windows.Forms.CheckedListBox lstGroups;
		private System.Windows.Forms.Label lblPrograms;
		private System.Windows.Forms.CheckedListBox lstPrograms;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
