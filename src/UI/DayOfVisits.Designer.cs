namespace UI
{
	partial class DayOfVisits
	{
		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.gvVisits = new System.Windows.Forms.DataGridView();
			this.colSigned = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colClient = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnClose = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.gvVisits)).BeginInit();
			this.SuspendLayout();
			// 
			// gvVisits
			// 
			this.gvVisits.AllowUserToAddRows = false;
			this.gvVisits.AllowUserToDeleteRows = false;
			this.gvVisits.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colSigned, this.colClient, this.colCode, this.colStatus });
			this.gvVisits.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gvVisits.Name = "gvVisits";
			this.gvVisits.RowHeadersVisible = false;
			this.gvVisits.TabIndex = 0;
			this.gvVisits.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvVisits_CellValueChanged);
			this.gvVisits.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvVisits_CellContentClick);
			// 
			// colSigned
			// 
			this.colSigned.HeaderText = "Signed";
			this.colSigned.Name = "colSigned";
			this.colSigned.ReadOnly = true;
			this.colSigned.Width = 50;
			// 
			// colClient
			// 
			this.colClient.HeaderText = "Client";
			this.colClient.Name = "colClient";
			this.colClient.ReadOnly = true;
			this.colClient.Width = 200;
			// 
			// colCode
			// 
			this.colCode.HeaderText = "Code";
			this.colCode.Name = "colCode";
			this.colCode.ReadOnly = true;
			this.colCode.Width = 50;
			// 
			// colStatus
			// 
			this.colStatus.HeaderText = "Status";
			this.colStatus.Name = "colStatus";
			this.colStatus.ReadOnly = true;
			// 
			// btnClose
			// 
			this.btnClose.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.btnClose.Name = "btnClose";
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// DayOfVisits
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(420, 450);
			this.Controls.Add(this.gvVisits);
			this.Controls.Add(this.btnClose);
			this.Name = "DayOfVisits";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)(this.gvVisits)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.DataGridView gvVisits;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colSigned;
		private System.Windows.Forms.DataGridViewTextBoxColumn colClient;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCode;
		private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
		private System.Windows.Forms.Button btnClose;
	}
}
