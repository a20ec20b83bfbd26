namespace DayCare
{
	partial class TransportReportForm
	{
		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.gvTransport = new System.Windows.Forms.DataGridView();
			this.colShift = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colFirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lblCount = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.gvTransport)).BeginInit();
			this.SuspendLayout();
			// 
			// gvTransport
			// 
			this.gvTransport.AllowUserToAddRows = false;
			this.gvTransport.AllowUserToDeleteRows = false;
			this.gvTransport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colShift, this.colLastName, this.colFirstName });
			this.gvTransport.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gvTransport.Name = "gvTransport";
			this.gvTransport.ReadOnly = true;
			this.gvTransport.RowHeadersVisible = false;
			this.gvTransport.TabIndex = 0;
			// 
			// colShift
			// 
			this.colShift.HeaderText = "Shift";
			this.colShift.Name = "colShift";
			this.colShift.Width = 50;
			// 
			// colLastName
			// 
			this.colLastName.HeaderText = "Last Name";
			this.colLastName.Name = "colLastName";
			this.colLastName.Width = 150;
			// 
			// colFirstName
			// 
			this.colFirstName.HeaderText = "First Name";
			this.colFirstName.Name = "colFirstName";
			this.colFirstName.Width = 150;
			// 
			// lblCount
			// 
			this.lblCount.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblCount.Name = "lblCount";
			this.lblCount.Size = new System.Drawing.Size(380, 23);
			this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// TransportReportForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(380, 450);
			this.Controls.Add(this.gvTransport);
			this.Controls.Add(this.lblCount);
			this.Name = "TransportReportForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)(this.gvTransport)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.DataGridView gvTransport;
		private System.Windows.Forms.DataGridViewTextBoxColumn colShift;
		private System.Windows.Forms.DataGridViewTextBoxColumn colLastName;
		private System.Windows.Forms.DataGridViewTextBoxColumn colFirstName;
		private System.Windows.Forms.Label lblCount;
	}
}
